/*
 * Maps a booking-year record's code, start date and end date to string properties, and finds a
 * year either by code or by start date, restoring the code order after a start-date search.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static GalveVia.Systems.VismaAdministration.Model.Adk.Api;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class BookingYear : BaseFunctions
    {
        public string ID
        {
            get { return GetFieldValueAsString(0); }
            set { SetFieldValueFromString(0, value); }
        }

        public string StartDate
        {
            get { return GetFieldValueAsString(1); }
            set { SetFieldValueFromString(1, value); }
        }

        public string EndDate
        {
            get { return GetFieldValueAsString(2); }
            set { SetFieldValueFromString(2, value); }
        }

        public BookingYear() : base(67, Api.ADK_SORT_ORDER.eCodeOfBookingyear) { }

        /// <summary>
        /// Case-insensitive exact match on the code in field 0.
        /// </summary>
        public bool FindBookingYear(string bookingYear)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, bookingYear));
            return FindExactly(exactMatching, true);
        }

        /// <summary>
        /// The match is case-sensitive on the date as GetFieldValueAsString prints it, so startDate
        /// must use that same text form. Both order changes save, so iSortOrder ends as the code
        /// order.
        /// </summary>
        public bool FindBookingYearStartDate(string startDate)
        {
            ResetStruct();
            exactMatching.Clear();
            ChangeSortOrder(ADK_SORT_ORDER.eCodeOfBookingyearStart, false);
            // The start date is field 1, the key of the start-date order.
            exactMatching.Add(new KeyValuePair<int, string>(1, startDate));
            bool returnBool = FindExactly(exactMatching);

            // The year-code order is restored afterwards; the start-date search's result is the one
            // returned.
            ChangeSortOrder(ADK_SORT_ORDER.eCodeOfBookingyear, false);

            return returnBool;
        }

        public override object ReturnCurrent()
        {
            return new DataSourceBookingYear(ID, StartDate, EndDate);
        }
    }
}
