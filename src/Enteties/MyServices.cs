/*
 * Holds an array of Service definitions, null until assigned.
 */
namespace GalveVia.Enteties
{
    public class MyServices
    {
        private Service[] _serviceList;

        public Service[] ServiceList
        {
            get { return _serviceList; }
            set { _serviceList = value; }
        }
    }
}
