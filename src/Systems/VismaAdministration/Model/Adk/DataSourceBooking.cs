/*
 * Holds a copy of one record as plain settable properties, filled by Booking.ReturnCurrent, so its
 * values stay fixed while the Booking cursor moves. Changing a property here writes nothing back
 * to the record. Rows go into a new list holding each row's Clone<DocumentRow>() result.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceBooking : DataSourceBase
    {
        public string BookingDate { get; set; }
        public string Cancelled { get; set; }
        public string DocumentNumber { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public string MailingAddress { get; set; }
        public string MailingAddress2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string CodeOfCountry { get; set; }
        public string Country { get; set; }
        public string ContractNumber { get; set; }
        public string DeliveryDate { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress1 { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountry { get; set; }
        /// <summary>
        /// Set by the constructor to a new list, so it is not null after construction.
        /// </summary>
        public List<DocumentRow> Rows { get; set; }
        public string SupplierOrderNumber { get; set; }
        public string ProfitCentre { get; set; }
        public string DeliveryCodeOfCountry { get; set; }
        public string OurCustomerNumber { get; set; }
        public string NotCompleted { get; set; }

        /// <summary>
        /// Parameters are positional and Booking.ReturnCurrent passes them in this order, with Rows
        /// between DeliveryCountry and SupplierOrderNumber. Almost all are strings, so a reordering
        /// here still compiles and has to be matched there.
        /// </summary>
        public DataSourceBooking(string BookingDate, string Cancelled, string DocumentNumber, string SupplierNumber, string SupplierName, string MailingAddress, string MailingAddress2, string ZipCode, string City, string CodeOfCountry, string Country, string ContractNumber, string DeliveryDate, string DeliveryName, string DeliveryAddress1, string DeliveryAddress2, string DeliveryZipCode, string DeliveryCity, string DeliveryCountry, List<DocumentRow> Rows, string SupplierOrderNumber, string ProfitCentre, string DeliveryCodeOfCountry, string OurCustomerNumber, string NotCompleted)
        {
            this.BookingDate = BookingDate;
            this.Cancelled = Cancelled;
            this.DocumentNumber = DocumentNumber;
            this.SupplierNumber = SupplierNumber;
            this.SupplierName = SupplierName;
            this.MailingAddress = MailingAddress;
            this.MailingAddress2 = MailingAddress2;
            this.ZipCode = ZipCode;
            this.City = City;
            this.CodeOfCountry = CodeOfCountry;
            this.Country = Country;
            this.ContractNumber = ContractNumber;
            this.DeliveryDate = DeliveryDate;
            this.DeliveryName = DeliveryName;
            this.DeliveryAddress1 = DeliveryAddress1;
            this.DeliveryAddress2 = DeliveryAddress2;
            this.DeliveryZipCode = DeliveryZipCode;
            this.DeliveryCity = DeliveryCity;
            this.DeliveryCountry = DeliveryCountry;

            this.Rows = new List<DocumentRow>();
            // A null Rows, as Clone passes, gives no rows; each row is cloned one by one instead of
            // sharing the list.
            foreach (var row in Rows ?? new List<DocumentRow>())
            {
                this.Rows.Add(row.Clone<DocumentRow>());
            }
            this.SupplierOrderNumber = SupplierOrderNumber;
            this.ProfitCentre = ProfitCentre;
            this.DeliveryCodeOfCountry = DeliveryCodeOfCountry;
            this.OurCustomerNumber = OurCustomerNumber;
            this.NotCompleted = NotCompleted;
        }

        /// <summary>
        /// Overrides only to call the base Clone&lt;T&gt;.
        /// </summary>
        public override T Clone<T>()
        {
            return base.Clone<T>();
        }


    }

}
