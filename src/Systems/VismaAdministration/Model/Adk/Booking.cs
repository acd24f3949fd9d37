/*
 * Maps a record's numbered fields to string properties that read and write through the base field
 * helpers on each access, so values follow the record the handle currently holds. FindDocumentNr
 * makes an exact search on the document number and then loads rows with GetRows. ReturnCurrent
 * copies the current record, rows included, into a DataSourceBooking. Setters discard the write
 * result, so a rejected or read-only write shows only in error and ExceptionHasHappend.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static GalveVia.Systems.VismaAdministration.Model.Adk.Api;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class Booking : DocumentBaseFunctions
    {
        /// <summary>
        /// Each getter is a fresh Api read; assigning an empty string to any setter writes nothing
        /// and leaves the old value.
        /// </summary>
        public string BookingDate
        {
            get { return GetFieldValueAsString(28); }
            set { SetFieldValueFromString(28, value); }
        }

        public string Cancelled
        {
            get { return GetFieldValueAsString(23); }
            set { SetFieldValueFromString(23, value); }
        }

        public string NotCompleted
        {
            get { return GetFieldValueAsString(21); }
            set { SetFieldValueFromString(21, value); }
        }

        public string Delivered
        {
            get { return GetFieldValueAsString(22); }
            set { SetFieldValueFromString(22, value); }
        }

        public string DocumentNumber
        {
            get { return GetFieldValueAsString(0); }
            set { SetFieldValueFromString(0, value); }
        }

        public string DocumentPrinted
        {
            get { return GetFieldValueAsString(24); }
            set { SetFieldValueFromString(24, value); }
        }

        public string SupplierNumber
        {
            get { return GetFieldValueAsString(1); }
            set { SetFieldValueFromString(1, value); }
        }

        public string SupplierName
        {
            get { return GetFieldValueAsString(2); }
            set { SetFieldValueFromString(2, value); }
        }

        public string SupplierOrderNumber
        {
            get { return GetFieldValueAsString(20); }
            set { SetFieldValueFromString(20, value); }
        }

        public string MailingAddress
        {
            get { return GetFieldValueAsString(3); }
            set { SetFieldValueFromString(3, value); }
        }

        public string MailingAddress2
        {
            get { return GetFieldValueAsString(4); }
            set { SetFieldValueFromString(4, value); }
        }

        public string ProfitCentre
        {
            get { return GetFieldValueAsString(31); }
            set { SetFieldValueFromString(31, value); }
        }

        public string ZipCode
        {
            get { return GetFieldValueAsString(5); }
            set { SetFieldValueFromString(5, value); }
        }

        public string City
        {
            get { return GetFieldValueAsString(6); }
            set { SetFieldValueFromString(6, value); }
        }

        public string CodeOfCountry
        {
            get { return GetFieldValueAsString(41); }
            set { SetFieldValueFromString(41, value); }
        }

        public string Country
        {
            get { return GetFieldValueAsString(7); }
            set { SetFieldValueFromString(7, value); }
        }

        public string ContractNumber
        {
            get { return GetFieldValueAsString(43); }
            set { SetFieldValueFromString(43, value); }
        }

        public string DeliveryDate
        {
            get { return GetFieldValueAsString(29); }
            set { SetFieldValueFromString(29, value); }
        }

        public string DeliveryName
        {
            get { return GetFieldValueAsString(8); }
            set { SetFieldValueFromString(8, value); }
        }

        public string DeliveryAddress1
        {
            get { return GetFieldValueAsString(9); }
            set { SetFieldValueFromString(9, value); }
        }

        public string DeliveryAddress2
        {
            get { return GetFieldValueAsString(10); }
            set { SetFieldValueFromString(10, value); }
        }

        public string DeliveryZipCode
        {
            get { return GetFieldValueAsString(12); }
            set { SetFieldValueFromString(12, value); }
        }

        public string DeliveryCity
        {
            get { return GetFieldValueAsString(13); }
            set { SetFieldValueFromString(13, value); }
        }

        public string DeliveryCountry
        {
            get { return GetFieldValueAsString(14); }
            set { SetFieldValueFromString(14, value); }
        }

        public string DeliveryCodeOfCountry
        {
            get { return GetFieldValueAsString(42); }
            set { SetFieldValueFromString(42, value); }
        }

        public string OurCustomerNumber
        {
            get { return GetFieldValueAsString(36); }
            set { SetFieldValueFromString(36, value); }
        }


        /// <summary>
        /// Field 40 is exposed through an override of a base-class member.
        /// </summary>
        public override string Nrows
        {
            get { return GetFieldValueAsString(40); }
            set { SetFieldValueFromString(40, value); }
        }

        /// <summary>
        /// Field number 39, handed to the base class through this override.
        /// </summary>
        protected override int ApiRowField
        {
            get
            {
                return 39;
            }
        }

        public Booking() : base(32, 33, Api.ADK_SORT_ORDER.eBookingNr, goFirst: true) { }

        /// <summary>
        /// Clears the struct and exact-matches field 0 without case folding, so docNr must equal
        /// the stored text exactly. GetRows runs whether or not the match succeeded, and the
        /// returned value is the match result alone.
        /// </summary>
        public bool FindDocumentNr(string docNr)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, docNr));
            bool returnBool = FindExactly(exactMatching);

            GetRows();

            return returnBool;
        }

        /// <summary>
        /// Arguments are positional and must follow DataSourceBooking's constructor order; each
        /// property is a separate Api read of the current record. Delivered, DocumentPrinted and
        /// Nrows are not carried over.
        /// </summary>
        public override object ReturnCurrent()
        {
            return new DataSourceBooking(BookingDate, Cancelled, DocumentNumber, SupplierNumber, SupplierName, MailingAddress, MailingAddress2, ZipCode, City, CodeOfCountry, Country, ContractNumber, DeliveryDate, DeliveryName, DeliveryAddress1, DeliveryAddress2, DeliveryZipCode, DeliveryCity, DeliveryCountry, Rows, SupplierOrderNumber, ProfitCentre, DeliveryCodeOfCountry, OurCustomerNumber, NotCompleted);
        }
    }
}
