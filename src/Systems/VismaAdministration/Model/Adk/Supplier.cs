/*
 * Defines DataSourceSupplier, a forty-value snapshot of supplier details, and Supplier, which maps
 * forty-one string properties onto numbered fields of a BaseFunctions record opened with the
 * eSupplierNr sort order. FindSupplier clears the inherited criteria, adds the supplier number as
 * field 0 and returns FindExactly's result. ReturnCurrent then copies forty of the properties, by
 * position, into a DataSourceSupplier.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk {
    /// <summary>
    /// Holds plain auto-property copies of the values, so changing a snapshot does not write
    /// anything back to a Supplier record.
    /// </summary>
    public class DataSourceSupplier {
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string OrganistationNumber { get; set; }
        public string MailingAddress { get; set; }
        public string MailingAddress2 { get; set; }
        public string EANLoc { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string Fax { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string OurCustomerNo { get; set; }
        public string BGiro { get; set; }
        public string PGiro { get; set; }
        public string Reference { get; set; }
        public string MobilePhone { get; set; }
        public string OurReference { get; set; }
        public string ProfitCenter { get; set; }
        public string Project { get; set; }
        public string CreditLimit { get; set; }
        public string Currency { get; set; }
        public string TermsOfPayment { get; set; }
        public string TermsOfDelivery { get; set; }
        public string WayOfDelivery { get; set; }
        public string EMail { get; set; }
        public string Www { get; set; }
        /// <summary>
        /// Ocr, PaymentAbroad and the bank values are free strings, and nothing on either type
        /// checks their format.
        /// </summary>
        public string Ocr { get; set; }
        public string PaymentAbroad { get; set; }
        public string Bic { get; set; }
        public string Bank { get; set; }
        public string BankAddress { get; set; }
        public string BankZipCode { get; set; }
        public string BankCity { get; set; }
        public string CodeOfCentralBank { get; set; }
        public string RecieverNumber { get; set; }
        public string CodeOfBank { get; set; }

        /// <summary>
        /// Each parameter defaults to an empty string, so a snapshot built with only a few
        /// arguments has empty, not null, values for the rest. An explicit null argument is still
        /// stored as null.
        /// </summary>
        public DataSourceSupplier(string supplierName = "", string supplierNumber = "", string organistationNumber = "", string mailingAddress = "", string mailingAddress2 = "", string eanLoc = "", string zipCode = "", string city = "", string countryCode = "", string country = "", string phone = "", string phone2 = "", string fax = "", string remark1 = "", string remark2 = "", string ourCustomerNo = "", string bGiro = "", string pGiro = "", string reference = "", string mobilePhone = "", string ourReference = "", string profitCenter = "", string project = "", string creditLimit = "", string currency = "", string termsOfPayment = "", string termsOfDelivery = "", string wayOfDelivery = "", string eMail = "", string www = "", string ocr = "", string paymentAbroad = "", string bic = "", string bank = "", string bankAddress = "", string bankZipCode = "", string bankCity = "", string codeOfCentralBank = "", string recieverNumber = "", string codeOfBank = "") {
            SupplierName = supplierName;
            SupplierNumber = supplierNumber;
            OrganistationNumber = organistationNumber;
            MailingAddress = mailingAddress;
            MailingAddress2 = mailingAddress2;
            EANLoc = eanLoc;
            ZipCode = zipCode;
            City = city;
            CountryCode = countryCode;
            Country = country;
            Phone = phone;
            Phone2 = phone2;
            Fax = fax;
            Remark1 = remark1;
            Remark2 = remark2;
            OurCustomerNo = ourCustomerNo;
            BGiro = bGiro;
            PGiro = pGiro;
            Reference = reference;
            MobilePhone = mobilePhone;
            OurReference = ourReference;
            ProfitCenter = profitCenter;
            Project = project;
            CreditLimit = creditLimit;
            Currency = currency;
            TermsOfPayment = termsOfPayment;
            TermsOfDelivery = termsOfDelivery;
            WayOfDelivery = wayOfDelivery;
            EMail = eMail;
            Www = www;
            Ocr = ocr;
            PaymentAbroad = paymentAbroad;
            Bic = bic;
            Bank = bank;
            BankAddress = bankAddress;
            BankZipCode = bankZipCode;
            BankCity = bankCity;
            CodeOfCentralBank = codeOfCentralBank;
            RecieverNumber = recieverNumber;
            CodeOfBank = codeOfBank;
        }

    }

    /// <summary>
    /// 29900 - ADK - Supplier
    /// </summary>
    public class Supplier : BaseFunctions {
        /// <summary>
        /// Field numbers are scattered rather than in declaration order: City is field 7 but
        /// CountryCode is 32, and the highest used is 56. Fields such as 2, 5 and 16 have no
        /// property. A new property needs its record field number, and where it sits in this list
        /// makes no difference.
        /// </summary>
        public string City { get { return GetFieldValueAsString(7); } set { SetFieldValueFromString(7, value); } }
        public string Country { get { return GetFieldValueAsString(8); } set { SetFieldValueFromString(8, value); } }
        public string CountryCode { get { return GetFieldValueAsString(32); } set { SetFieldValueFromString(32, value); } }
        public string EMail { get { return GetFieldValueAsString(43); } set { SetFieldValueFromString(43, value); } }
        public string MailingAddress { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }
        public string MailingAddress2 { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }
        public string OrganistationNumber { get { return GetFieldValueAsString(14); } set { SetFieldValueFromString(14, value); } }
        public string Reference { get { return GetFieldValueAsString(12); } set { SetFieldValueFromString(12, value); } }
        public string OurReference { get { return GetFieldValueAsString(13); } set { SetFieldValueFromString(13, value); } }
        public string Phone { get { return GetFieldValueAsString(9); } set { SetFieldValueFromString(9, value); } }
        public string Phone2 { get { return GetFieldValueAsString(10); } set { SetFieldValueFromString(10, value); } }
        /// <summary>
        /// MobilePhone sits at field 51, far from Phone (9) and Phone2 (10), so copying a
        /// neighbouring line without changing the index would read the wrong field.
        /// </summary>
        public string MobilePhone { get { return GetFieldValueAsString(51); } set { SetFieldValueFromString(51, value); } }
        public string Fax { get { return GetFieldValueAsString(11); } set { SetFieldValueFromString(11, value); } }
        public string SupplierName { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string SupplierNumber { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string ZipCode { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        /// <summary>
        /// Remark1, Remark2 and SortOrder use the consecutive fields 29 to 31, just before
        /// CountryCode at 32.
        /// </summary>
        public string Remark1 { get { return GetFieldValueAsString(29); } set { SetFieldValueFromString(29, value); } }
        public string Remark2 { get { return GetFieldValueAsString(30); } set { SetFieldValueFromString(30, value); } }
        /// <summary>
        /// SortOrder is the only Supplier property with no counterpart in DataSourceSupplier, so
        /// ReturnCurrent drops it.
        /// </summary>
        public string SortOrder { get { return GetFieldValueAsString(31); } set { SetFieldValueFromString(31, value); } }
        public string OurCustomerNo { get { return GetFieldValueAsString(19); } set { SetFieldValueFromString(19, value); } }
        public string BGiro { get { return GetFieldValueAsString(17); } set { SetFieldValueFromString(17, value); } }
        public string PGiro { get { return GetFieldValueAsString(18); } set { SetFieldValueFromString(18, value); } }
        /// <summary>
        /// ProfitCenter and Project read fields 55 and 56, the two highest field numbers used in
        /// this class.
        /// </summary>
        public string ProfitCenter { get { return GetFieldValueAsString(55); } set { SetFieldValueFromString(55, value); } }
        public string Project { get { return GetFieldValueAsString(56); } set { SetFieldValueFromString(56, value); } }
        public string CreditLimit { get { return GetFieldValueAsString(20); } set { SetFieldValueFromString(20, value); } }
        /// <summary>
        /// Currency, CreditLimit and the terms and delivery values are passed through as strings,
        /// and nothing here converts or checks them.
        /// </summary>
        public string Currency { get { return GetFieldValueAsString(15); } set { SetFieldValueFromString(15, value); } }
        public string TermsOfPayment { get { return GetFieldValueAsString(26); } set { SetFieldValueFromString(26, value); } }
        public string TermsOfDelivery { get { return GetFieldValueAsString(27); } set { SetFieldValueFromString(27, value); } }
        public string WayOfDelivery { get { return GetFieldValueAsString(28); } set { SetFieldValueFromString(28, value); } }
        public string EANLoc { get { return GetFieldValueAsString(48); } set { SetFieldValueFromString(48, value); } }
        public string Www { get { return GetFieldValueAsString(44); } set { SetFieldValueFromString(44, value); } }
        public string Ocr { get { return GetFieldValueAsString(46); } set { SetFieldValueFromString(46, value); } }
        public string PaymentAbroad { get { return GetFieldValueAsString(41); } set { SetFieldValueFromString(41, value); } }
        /// <summary>
        /// Bank details span fields 33 to 40 but not in property order: CodeOfCentralBank is 33,
        /// RecieverNumber 34, Bic 35, CodeOfBank 36 and Bank 37, then address, zip code and city
        /// take 38 to 40.
        /// </summary>
        public string Bic { get { return GetFieldValueAsString(35); } set { SetFieldValueFromString(35, value); } }
        public string Bank { get { return GetFieldValueAsString(37); } set { SetFieldValueFromString(37, value); } }
        public string BankAddress { get { return GetFieldValueAsString(38); } set { SetFieldValueFromString(38, value); } }
        public string BankZipCode { get { return GetFieldValueAsString(39); } set { SetFieldValueFromString(39, value); } }
        public string BankCity { get { return GetFieldValueAsString(40); } set { SetFieldValueFromString(40, value); } }
        public string CodeOfCentralBank { get { return GetFieldValueAsString(33); } set { SetFieldValueFromString(33, value); } }
        public string RecieverNumber { get { return GetFieldValueAsString(34); } set { SetFieldValueFromString(34, value); } }
        public string CodeOfBank { get { return GetFieldValueAsString(36); } set { SetFieldValueFromString(36, value); } }

        /// <summary>
        /// Both constructors pass 12 and the eSupplierNr sort order. The second also forwards
        /// goFirst to the base as its third argument.
        /// </summary>
        public Supplier() : base(12, Api.ADK_SORT_ORDER.eSupplierNr) { }
        public Supplier(bool goFirst) : base(12, Api.ADK_SORT_ORDER.eSupplierNr, goFirst) { }

        /// <summary>
        /// Searches field 0, the field SupplierNumber reads. For example, FindSupplier("1001")
        /// leaves exactly one pair, (0, "1001"), in exactMatching before FindExactly runs, because
        /// the list is cleared first.
        /// </summary>
        public bool FindSupplier(string supplierNr) {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, supplierNr));
            return FindExactly(exactMatching);
        }

        public override object ReturnCurrent() {
            // Forty arguments in the order of DataSourceSupplier's parameters. A mismatch still
            // compiles because all are strings: swapping Phone and Phone2 here would silently
            // exchange them in every snapshot.
            return new DataSourceSupplier(SupplierName, SupplierNumber, OrganistationNumber, MailingAddress, MailingAddress2, EANLoc, ZipCode, City, CountryCode, Country, Phone, Phone2, Fax, Remark1, Remark2, OurCustomerNo, BGiro, PGiro, Reference, MobilePhone, OurReference, ProfitCenter, Project, CreditLimit, Currency, TermsOfPayment, TermsOfDelivery, WayOfDelivery, EMail, Www, Ocr, PaymentAbroad, Bic, Bank, BankAddress, BankZipCode, BankCity, CodeOfCentralBank, RecieverNumber, CodeOfBank);
        }
    }
}
