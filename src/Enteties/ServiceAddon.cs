/*
 * Name and value pair of text; both are auto-properties without defaults.
 */
namespace GalveVia.Enteties
{
    public class ServiceAddon
    {

        public string Name
        {
            get; set;
        }

        public string Value
        {
            get; set;
        }
    }
}
