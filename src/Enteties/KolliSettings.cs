/*
 * Wraps an array of KolliSetting groups in one object; it is null until assigned.
 */
namespace GalveVia.Enteties
{
    public class KolliSettings
    {
        private KolliSetting[] _kolliSettingsList;

        public KolliSetting[] KolliSettingsList
        {
            get { return _kolliSettingsList; }
            set { _kolliSettingsList = value; }
        }
    }
}
