/*
 * Copy of a booking year's ID, start date and end date, filled by BookingYear.ReturnCurrent; any
 * omitted argument becomes an empty string.
 */
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceBookingYear : DataSourceBase
    {
        public string ID { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }

        public DataSourceBookingYear(string id = "", string startDate = "", string endDate = "")
        {
            ID = id;
            StartDate = startDate;
            EndDate = endDate;
        }
    }
}
