/*
 * Plain holder for one dispatcher's ID, name and our customer number, copied out of the live
 * Dispatcher record by ReturnCurrent.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceDispatcher
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string OurCustomerNumber { get; set; }

        public DataSourceDispatcher(string id, string name, string ourCustomerNumber)
        {
            ID = id;
            Name = name;
            OurCustomerNumber = ourCustomerNumber;
        }
    }
}
