using System.Collections.Generic;
using static GalveVia.Systems.VismaAdministration.Model.Adk.FieldCodes;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// Flat snapshot of one customer record, built by Customer.ReturnCurrent for use as a data
    /// source.
    /// </summary>
    public class DataSourceCustomer : DataSourceBase
    {
        public string BuildService { get; set; }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>
        /// The country code.
        /// </value>
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        /// <value>
        /// The customer number.
        /// </value>
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets the delivery address1.
        /// </summary>
        /// <value>
        /// The delivery address1.
        /// </value>
        public string DeliveryAddress1 { get; set; }

        /// <summary>
        /// Gets or sets the delivery address2.
        /// </summary>
        /// <value>
        /// The delivery address2.
        /// </value>
        public string DeliveryAddress2 { get; set; }

        /// <summary>
        /// Gets or sets the delivery city.
        /// </summary>
        /// <value>
        /// The delivery city.
        /// </value>
        public string DeliveryCity { get; set; }

        /// <summary>
        /// Gets or sets the name of the delivery.
        /// </summary>
        /// <value>
        /// The name of the delivery.
        /// </value>
        public string DeliveryName { get; set; }

        /// <summary>
        /// Gets or sets the delivery phone.
        /// </summary>
        /// <value>
        /// The delivery phone.
        /// </value>
        public string DeliveryPhone { get; set; }

        /// <summary>
        /// Gets or sets the delivery phone2.
        /// </summary>
        /// <value>
        /// The delivery phone2.
        /// </value>
        public string DeliveryPhone2 { get; set; }

        /// <summary>
        /// Gets or sets the delivery phone3.
        /// </summary>
        /// <value>
        /// The delivery phone3.
        /// </value>
        public string DeliveryPhone3 { get; set; }

        /// <summary>
        /// Gets or sets the delivery zip code.
        /// </summary>
        /// <value>
        /// The delivery zip code.
        /// </value>
        public string DeliveryZipCode { get; set; }

        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        /// <value>
        /// The fax.
        /// </value>
        public string Fax { get; set; }

        /// <summary>
        /// Gets or sets the mailing address.
        /// </summary>
        /// <value>
        /// The mailing address.
        /// </value>
        public string MailingAddress { get; set; }

        /// <summary>
        /// Gets or sets the mailing address2.
        /// </summary>
        /// <value>
        /// The mailing address2.
        /// </value>
        public string MailingAddress2 { get; set; }

        /// <summary>
        /// Gets or sets the mobile phone.
        /// </summary>
        /// <value>
        /// The mobile phone.
        /// </value>
        public string MobilePhone { get; set; }

        /// <summary>
        /// Gets or sets the name of the short.
        /// </summary>
        /// <value>
        /// The name of the short.
        /// </value>
        public string ShortName { get; set; }

        /// <summary>
        /// Gets or sets the payment terms.
        /// </summary>
        /// <value>
        /// The payment terms.
        /// </value>
        public string PaymentTerms { get; set; }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the phone2.
        /// </summary>
        /// <value>
        /// The phone2.
        /// </value>
        public string Phone2 { get; set; }

        /// <summary>
        /// Gets or sets the phone3.
        /// </summary>
        /// <value>
        /// The phone3.
        /// </value>
        public string Phone3 { get; set; }

        /// <summary>
        /// Gets or sets the e mail.
        /// </summary>
        /// <value>
        /// The e mail.
        /// </value>
        public string EMail { get; set; }

        /// <summary>
        /// Gets or sets the organisation number.
        /// </summary>
        /// <value>
        /// The organisation number.
        /// </value>
        public string OrgNumber { get; set; }

        /// <summary>
        /// Gets or sets the vat number.
        /// </summary>
        /// <value>
        /// The vat number.
        /// </value>
        public string VATNumber { get; set; }

        /// <summary>
        /// Gets or sets the visiting address.
        /// </summary>
        /// <value>
        /// The visiting address.
        /// </value>
        public string VisitingAddress { get; set; }

        /// <summary>
        /// Gets or sets the remark1.
        /// </summary>
        /// <value>
        /// The remark1.
        /// </value>
        public string Remark1 { get; set; }

        /// <summary>
        /// Gets or sets the remark2.
        /// </summary>
        /// <value>
        /// The remark2.
        /// </value>
        public string Remark2 { get; set; }

        /// <summary>
        /// Gets or sets the zip code.
        /// </summary>
        /// <value>
        /// The zip code.
        /// </value>
        public string ZipCode { get; set; }

        /// <summary>
        /// Gets or sets the price list.
        /// </summary>
        /// <value>
        /// The price list.
        /// </value>
        public string PriceList { get; set; }

        /// <summary>
        /// Gets or sets the reference.
        /// </summary>
        /// <value>
        /// The reference.
        /// </value>
        public string Reference { get; set; }

        /// <summary>
        /// The parameter order differs from the property order; callers passing values by position
        /// must follow this list exactly.
        /// </summary>
        public DataSourceCustomer(string customerNumber = "", string customerName = "", string deliveryAddress1 = "",
            string deliveryAddress2 = "", string shortName = "", string phone = "", string phone3 = "", string email = "",
            string orgNumber = "", string buildService = "", string mailingAddress = "", string mailingAddress2 = "", string zipCode = "",
            string city = "", string paymentTerms = "", string vatNumber = "", string phone2 = "", string mobilePhone = "",
            string deliveryName = "", string deliveryCity = "", string deliveryPhone = "", string deliveryPhone2 = "", string deliveryZipCode = "", string deliveryPhone3 = "",
            string priceList = "", string reference = "", string visitingAdress = "", string remark1 = "", string remark2 = "",
            string countryCode = "", string fax = "")
        {
            this.CustomerNumber = customerNumber;
            this.CustomerName = customerName;
            this.DeliveryAddress1 = deliveryAddress1;
            this.DeliveryAddress2 = deliveryAddress2;
            this.ShortName = shortName;

            this.BuildService = buildService;
            this.Phone = phone;
            this.Phone3 = phone3;
            this.EMail = email;
            this.OrgNumber = orgNumber;

            this.MailingAddress = mailingAddress;
            this.MailingAddress2 = mailingAddress2;
            this.ZipCode = zipCode;
            this.City = city;
            this.PaymentTerms = paymentTerms;
            this.VATNumber = vatNumber;
            this.Phone2 = phone2;

            this.MobilePhone = mobilePhone;
            this.DeliveryName = deliveryName;
            this.DeliveryCity = deliveryCity;
            this.DeliveryPhone = deliveryPhone;
            this.DeliveryPhone2 = deliveryPhone2;
            this.DeliveryZipCode = deliveryZipCode;
            this.DeliveryPhone3 = deliveryPhone3;

            this.PriceList = priceList;
            this.Reference = reference;
            // The parameter is spelled visitingAdress, so named arguments must use that spelling.
            this.VisitingAddress = visitingAdress;
            this.Remark1 = remark1;
            this.Remark2 = remark2;
            this.CountryCode = countryCode;
            this.Fax = fax;
        }

    }

    /// <summary>
    /// Class for accessing and modifying customers.
    /// </summary>
    public class Customer : BaseFunctions
    {

        /// <summary>
        /// Gets or sets the accept commercial email.
        /// </summary>
        /// <value>
        /// The accept commercial email.
        /// </value>
        public string AcceptCommercialEmail
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeAcceptCommercialEmail); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeAcceptCommercialEmail, value); }
        }

        public string AcceptCommercialSMS
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeAcceptCommercialSms); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeAcceptCommercialSms, value); }
        }

        public string Amount
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeAmount); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeAmount, value); }
        }

        public string BuildService
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeBuildService); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeBuildService, value); }
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        public string City
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCity); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCity, value); }
        }

        public string VisitingAddress
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeVisitingAddress); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeVisitingAddress, value); }
        }

        public string CodeOfCurrency
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCodeOfCurrency); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCodeOfCurrency, value); }
        }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>
        /// The country code.
        /// </value>
        public string CodeOfCountry
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCodeOfCountry); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCodeOfCountry, value); }
        }

        /// <summary>
        /// Gets or sets the language code.
        /// </summary>
        /// <value>
        /// The language code.
        /// </value>
        public string CodeOfLanguage
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCodeOfLanguage); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCodeOfLanguage, value); }
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        public string Country
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCountry); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCountry, value); }
        }

        public string CreditLimit
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCreditLimit); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCreditLimit, value); }
        }

        /// <summary>
        /// Claim reads and writes the same field as Amount, so the two properties always hold the
        /// same value.
        /// </summary>
        public string Claim
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeAmount); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeAmount, value); }
        }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        /// <value>
        /// The customer number.
        /// </value>
        public string CustomerNumber
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCustomerNumber); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCustomerNumber, value); }
        }

        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        public string CustomerName
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeCustomerName); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeCustomerName, value); }
        }

        /// <summary>
        /// The category is stored in the member category field of the customer record.
        /// </summary>
        public string CustomerCategory
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeMemberCategory); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeMemberCategory, value); }
        }

        /// <summary>
        /// Gets or sets the delivery address1.
        /// </summary>
        /// <value>
        /// The delivery address1.
        /// </value>
        public string DeliveryAddress1
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryAddress1); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryAddress1, value); }
        }

        /// <summary>
        /// Gets or sets the delivery address2.
        /// </summary>
        /// <value>
        /// The delivery address2.
        /// </value>
        public string DeliveryAddress2
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryAddress2); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryAddress2, value); }
        }

        /// <summary>
        /// Gets or sets the delivery city.
        /// </summary>
        /// <value>
        /// The delivery city.
        /// </value>
        public string DeliveryCity
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryCity); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryCity, value); }
        }

        /// <summary>
        /// Gets or sets the country code of delivery.
        /// </summary>
        /// <value>
        /// The country code of delivery.
        /// </value>
        public string DeliveryCodeOfCountry
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryCodeOfCountry); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryCodeOfCountry, value); }
        }

        /// <summary>
        /// Gets or sets the delivery country.
        /// </summary>
        /// <value>
        /// The delivery country.
        /// </value>
        public string DeliveryCountry
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryCountry); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryCountry, value); }
        }

        /// <summary>
        /// Gets or sets the delivery fax.
        /// </summary>
        /// <value>
        /// The delivery fax.
        /// </value>
        public string DeliveryFax
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryFax); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryFax, value); }
        }

        /// <summary>
        /// Gets or sets the name of the delivery.
        /// </summary>
        /// <value>
        /// The name of the delivery.
        /// </value>
        public string DeliveryName
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryName); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryName, value); }
        }

        /// <summary>
        /// Gets or sets the delivery phone.
        /// </summary>
        /// <value>
        /// The delivery phone.
        /// </value>
        public string DeliveryPhone
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryPhone); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryPhone, value); }
        }

        /// <summary>
        /// Gets or sets the delivery phone2.
        /// </summary>
        /// <value>
        /// The delivery phone2.
        /// </value>
        public string DeliveryPhone2
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryPhone2); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryPhone2, value); }
        }

        /// <summary>
        /// Gets or sets the delivery phone3.
        /// </summary>
        /// <value>
        /// The delivery phone3.
        /// </value>
        public string DeliveryPhone3
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryPhone3); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryPhone3, value); }
        }

        public string DeliveryTerms
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryTerms); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryTerms, value); }
        }

        /// <summary>
        /// Gets or sets the delivery zip code.
        /// </summary>
        /// <value>
        /// The delivery zip code.
        /// </value>
        public string DeliveryZipCode
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDeliveryZipCode); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDeliveryZipCode, value); }
        }

        public string DemandFee
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDemandFee); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDemandFee, value); }
        }

        public string Dispatcher
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeDispatcher); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeDispatcher, value); }
        }

        /// <summary>
        /// Gets or sets the e mail.
        /// </summary>
        /// <value>
        /// The e mail.
        /// </value>
        public string EMail
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeEMail); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeEMail, value); }
        }

        public string EUCustomer
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeEUCustomer); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeEUCustomer, value); }
        }

        public string Export
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeExport); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeExport, value); }
        }

        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        /// <value>
        /// The fax.
        /// </value>
        public string Fax
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeFax); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeFax, value); }
        }

        public string InterestInvoice
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeInterestInvoice); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeInterestInvoice, value); }
        }

        public string LastInvoiceDate
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeLastInvoiceDate); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeLastInvoiceDate, value); }
        }

        /// <summary>
        /// Gets or sets the mailing address.
        /// </summary>
        /// <value>
        /// The mailing address.
        /// </value>
        public string MailingAddress
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeMailingAddress); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeMailingAddress, value); }
        }

        /// <summary>
        /// Gets or sets the mailing address2.
        /// </summary>
        /// <value>
        /// The mailing address2.
        /// </value>
        public string MailingAddress2
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeMailingAddress2); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeMailingAddress2, value); }
        }

        /// <summary>
        /// Gets or sets the mobile phone.
        /// </summary>
        /// <value>
        /// The mobile phone.
        /// </value>
        public string MobilePhone
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeMobilePhone); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeMobilePhone, value); }
        }

        public string OrganistationNumber
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeOrganisationNumber); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeOrganisationNumber, value); }
        }

        public string PaymentTerms
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodePaymentTerms); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodePaymentTerms, value); }
        }

        public string ProfitCenter
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeProfitCenter); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeProfitCenter, value); }
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        public string Phone
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodePhone); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodePhone, value); }
        }

        /// <summary>
        /// Gets or sets the phone2.
        /// </summary>
        /// <value>
        /// The phone2.
        /// </value>
        public string Phone2
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodePhone2); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodePhone2, value); }
        }

        /// <summary>
        /// Gets or sets the phone3.
        /// </summary>
        /// <value>
        /// The phone3.
        /// </value>
        public string Phone3
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodePhone3); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodePhone3, value); }
        }

        public string PriceList
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodePriceList); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodePriceList, value); }
        }

        public string Reference
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeReference); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeReference, value); }
        }

        public string Remark1
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeRemark1); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeRemark1, value); }
        }

        public string Remark2
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeRemark2); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeRemark2, value); }
        }

        public string Reminder
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeReminder); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeReminder, value); }
        }

        /// <summary>
        /// Gets or sets the name of the short.
        /// </summary>
        /// <value>
        /// The name of the short.
        /// </value>
        public string ShortName
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeShortName); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeShortName, value); }
        }

        public string SortOrder
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeSortOrder); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeSortOrder, value); }
        }

        /// <summary>
        /// Gets or sets the vat number.
        /// </summary>
        /// <value>
        /// The vat number.
        /// </value>
        public string VATNumber
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeVATNumber); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeVATNumber, value); }
        }

        public string WayOfDelivery
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeWayOfDelivery); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeWayOfDelivery, value); }
        }

        /// <summary>
        /// Gets or sets the zip code.
        /// </summary>
        /// <value>
        /// The zip code.
        /// </value>
        public string ZipCode
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeZipCode); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeZipCode, value); }
        }

        public string IgnoreOrganisationNumberCheck
        {
            get { return GetFieldValueAsString((int)CodeCustomer.eCodeIgnoreOrgNrCheck); }
            set { SetFieldValueFromString((int)CodeCustomer.eCodeIgnoreOrgNrCheck, value); }
        }

        /// <summary>
        /// Records are read in customer number order unless a search changes the sort order.
        /// </summary>
        public Customer() : base((int)Structures.ADK_CUSTOMER_I, Api.ADK_SORT_ORDER.eCustomerNr) { }

        /// <summary>
        /// Tries to find a customer with a matching customer number.
        /// </summary>
        /// <param name="customerNr">The customer number.</param>
        /// <returns>True or false wether a matching hit was found or not.</returns>
        public bool FindCustomer(string customerNr)
        {
            // The record buffer and previous criteria are cleared first so leftovers from an
            // earlier search do not narrow this one.
            this.ResetStruct();
            this.exactMatching.Clear();

            // Searching by number needs the customer number sort order to be active.
            this.ChangeSortOrder(Api.ADK_SORT_ORDER.eCustomerNr, true);

            // Find by customer number
            this.exactMatching.Add(new KeyValuePair<int, string>((int)FieldCodes.CodeCustomer.eCodeCustomerNumber, customerNr));
            // As in FindCustomerName, the stored sort order is restored after the search.
            bool result = this.FindExactly(this.exactMatching);
            this.ChangeSortOrder((Api.ADK_SORT_ORDER)this.iSortOrder, false);

            return result;
        }

        /// <summary>
        /// Tries to find a customer with a matching customer name.
        /// </summary>
        /// <param name="customerName">The customer name.</param>
        /// <returns>True or false wether a matching hit was found or not.</returns>
        public bool FindCustomerName(string customerName)
        {
            this.ResetStruct();
            this.exactMatching.Clear();

            // Searching by name needs the customer name sort order to be active.
            this.ChangeSortOrder(Api.ADK_SORT_ORDER.eCustomerName, true);

            // Find by customer name
            this.exactMatching.Add(new KeyValuePair<int, string>((int)FieldCodes.CodeCustomer.eCodeCustomerName, customerName));

            // The result is kept so the previous sort order can be restored before returning.
            bool result = this.FindExactly(this.exactMatching);
            this.ChangeSortOrder((Api.ADK_SORT_ORDER)this.iSortOrder, false);

            return result;
        }

        /// <summary>
        /// Country code is taken from CodeOfCountry; fields not in the data source, such as amounts
        /// and terms, are left out.
        /// </summary>
        public override object ReturnCurrent()
        {
            return new DataSourceCustomer(CustomerNumber, CustomerName, DeliveryAddress1, DeliveryAddress2, ShortName, Phone, Phone3, EMail,
            OrganistationNumber, BuildService, MailingAddress, MailingAddress2, ZipCode, City, PaymentTerms, VATNumber,
            Phone2, MobilePhone, DeliveryName, DeliveryCity, DeliveryPhone, DeliveryPhone2, DeliveryZipCode,
            DeliveryPhone3, PriceList, Reference, VisitingAddress, Remark1, Remark2, CodeOfCountry, Fax);
        }
    }
}
