/*
 * Holds one document's header values and its rows as plain strings, apart from the field-by-index
 * accessors. Invoice.ReturnCurrent casts the result of its base ReturnCurrent to this type and
 * wraps it, so the snapshot is filled elsewhere and then read as data. The constructor sets each
 * property from an optional parameter. A caller can name only the values it has, and the rest stay
 * empty strings.
 */
using Serilog;
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// Nothing is validated or parsed here. Numeric and yes/no values keep the exact text they were
    /// given, so any conversion or culture handling belongs to the code that fills or reads the
    /// object.
    /// </summary>
    public class DataSourceOOF : DataSourceBase
    {
        /// <summary>
        /// Amounts such as Balance, TotalAmount and VatAmount are strings too. An empty string is
        /// the constructor default, not zero.
        /// </summary>
        public string Balance { get; set; }
        public string BookOrder { get; set; }
        public string CargoAmount { get; set; }
        public string Cancelled { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string ConnectionNumber1 { get; set; }
        public string ConnectionNumber2 { get; set; }
        public string ContractNumber { get; set; }
        public string Currency { get; set; }
        public string CurrencyRate { get; set; }
        public string CustomerInvoiceVatNumber { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string Date1 { get; set; }
        public string Date2 { get; set; }
        public string Delivered { get; set; }
        public string DeliveryAddress1 { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryNotePrinted { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DispatchFee { get; set; }
        public string DocumentNumber { get; set; }
        public string Export { get; set; }
        public string LocalRemark { get; set; }
        public string MailingAddress { get; set; }
        public string MailingAddress2 { get; set; }
        public string NotCompleted { get; set; }
        public string OCR { get; set; }
        public string OurReference { get; set; }
        public string Paymentsterm { get; set; }
        public string RoundOff { get; set; }
        public string TermsOfDelivery { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string Text3 { get; set; }
        public string TotalAmount { get; set; }
        public string TotalAmountExcludingOfVat { get; set; }
        public string VatAmount { get; set; }
        public string WayOfDelivery { get; set; }
        public string YourReference { get; set; }
        public string ZipCode { get; set; }
        public string IncVat { get; set; }
        public string ProjectCode { get; set; }
        public string InvoiceDiscount { get; set; }
        public string Gross { get; set; }
        
        /// <summary>
        /// Rows is not null after construction, because the constructor always creates a new list.
        /// It can still be replaced, or set to null, through the public setter.
        /// </summary>
        public List<DocumentRow> Rows { get; set; }
        public string EANLoc { get; set; }
        public string DeliveryEANLoc { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string DeliveryCountry { get; set; }
        public string CountryCode { get; set; }

        /// <summary>
        /// All parameters are optional and default to an empty string, except rows, which defaults
        /// to null. Their order does not follow the property order (documentNumber, balance and
        /// contractNumber come first), so a positional call can easily put values in the wrong
        /// places. Named arguments keep each value on its own property. A caller that passes null
        /// explicitly for a string parameter gets a null property.
        /// </summary>
        public DataSourceOOF(string documentNumber = "", string balance = "", string contractNumber = "", string paymentsterm = "", string termsOfDelivery = "", string text2 = "", List<DocumentRow> rows = null, string customerNumber = "", string vatAmount = "",
            string date1 = "", string date2 = "", string connectionNumber2 = "", string connectionNumber1 = "", string customerName = "", string mailingAddress = "", string mailingAddress2 = "", string zipCode = "", string city = "", string country = "",
            string deliveryName = "", string deliveryAddress1 = "", string deliveryAddress2 = "", string deliveryZipCode = "", string deliveryCity = "", string deliveryCountry = "", string yourReference = "", string ourReference = "", string ocr = "", string wayOfDelivery = "",
            string currency = "", string totalAmountExcludingOfVat = "", string dispatchFee = "", string cargoAmount = "", string totalAmount = "", string customerOrderNumber = "", string delivered = "", string roundOff = "", string localRemark = "", string text1 = "",
            string text3 = "", string currencyRate = "", string export = "", string customerInvoiceVatNumber = "", string notCompleted = "", string incVat = "", string cancelled = "", string projectCode = "", string bookOrder = "", string deliveryNotePrinted = "",
            string invoiceDiscount = "", string gross = "", string eanLoc = "", string deliveryEanLoc = "", string countryCode = "", string deliveryCountryCode = "")
        {
            // The list is created before any rows are copied, so Rows exists even when rows is
            // null or empty.
            Rows = new List<DocumentRow>();
            Cancelled = cancelled;
            CustomerInvoiceVatNumber = customerInvoiceVatNumber;
            DocumentNumber = documentNumber;
            CustomerNumber = customerNumber;
            Balance = balance;
            ContractNumber = contractNumber;
            Paymentsterm = paymentsterm;
            TermsOfDelivery = termsOfDelivery;
            Text1 = text1;
            Text2 = text2;
            Text3 = text3;
            VatAmount = vatAmount;
            Date1 = date1;
            Date2 = date2;
            ConnectionNumber2 = connectionNumber2;
            ConnectionNumber1 = connectionNumber1;
            CustomerName = customerName;
            MailingAddress = mailingAddress;
            MailingAddress2 = mailingAddress2;
            ZipCode = zipCode;
            City = city;
            Country = country;
            DeliveryName = deliveryName;
            DeliveryAddress1 = deliveryAddress1;
            DeliveryAddress2 = deliveryAddress2;
            DeliveryZipCode = deliveryZipCode;
            DeliveryCity = deliveryCity;
            DeliveryCountry = deliveryCountry;
            YourReference = yourReference;
            OurReference = ourReference;
            OCR = ocr;
            WayOfDelivery = wayOfDelivery;
            Currency = currency;
            CurrencyRate = currencyRate;
            TotalAmountExcludingOfVat = totalAmountExcludingOfVat;
            DispatchFee = dispatchFee;
            CargoAmount = cargoAmount;
            TotalAmount = totalAmount;
            CustomerOrderNumber = customerOrderNumber;
            Delivered = delivered;
            RoundOff = roundOff;
            LocalRemark = localRemark;
            Export = export;
            NotCompleted = notCompleted;
            IncVat = incVat;
            ProjectCode = projectCode;
            // A null rows argument leaves Rows empty. Otherwise the elements are copied into the
            // new list, so adding to or removing from the caller's list later does not change
            // Rows. The DocumentRow objects themselves are shared between the two lists.
            if (rows != null)
            {
                Rows.AddRange(rows);
            }
            BookOrder = bookOrder;
            DeliveryNotePrinted = deliveryNotePrinted;
            InvoiceDiscount = invoiceDiscount;
            Gross = gross;
            EANLoc = eanLoc;
            // The parameter is spelled deliveryEanLoc, while the property is DeliveryEANLoc.
            // Callers using named arguments must use the parameter spelling.
            DeliveryEANLoc = deliveryEanLoc;
            DeliveryCountryCode = deliveryCountryCode;
            CountryCode = countryCode;
        }
    }
}
