using static GalveVia.Systems.VismaAdministration.Model.Adk.FieldCodes;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// Class for accessing and modifying contacts.
    /// </summary>
    /// <seealso cref="GalveVia.Systems.VismaAdministration.Model.Adk.BaseFunctions" />
    public class Contacts : BaseFunctions
    {
        /// <summary>
        /// Gets or sets the accept commercial e mail.
        /// </summary>
        /// <value>
        /// The accept commercial e mail.
        /// </value>
        public string AcceptCommercialEMail
        {
            // Each property reads or writes the current record buffer directly, so values apply to
            // whatever record is loaded at the time.
            get { return GetFieldValueAsString((int)CodeContact.eCodeAcceptCommercialEmail); }
            set { SetFieldValueFromString((int)CodeContact.eCodeAcceptCommercialEmail, value); }
        }

        /// <summary>
        /// Gets or sets the accept commercial SMS.
        /// </summary>
        /// <value>
        /// The accept commercial SMS.
        /// </value>
        public string AcceptCommercialSMS
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeAcceptCommercialSms); }
            set { SetFieldValueFromString((int)CodeContact.eCodeAcceptCommercialSms, value); }
        }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        public string Category
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeCategory); }
            set { SetFieldValueFromString((int)CodeContact.eCodeCategory, value); }
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        public string City
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeCity); }
            set { SetFieldValueFromString((int)CodeContact.eCodeCity, value); }
        }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string CompanyName
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeCompanyName); }
            set { SetFieldValueFromString((int)CodeContact.eCodeCompanyName, value); }
        }

        /// <summary>
        /// Gets or sets the name of the contact.
        /// </summary>
        /// <value>
        /// The name of the contact.
        /// </value>
        public string ContactName
        {
            // ContactName and Name share the same field code, so setting one also changes the
            // other.
            get { return GetFieldValueAsString((int)CodeContact.eCodeContactPerson3); }
            set { SetFieldValueFromString((int)CodeContact.eCodeContactPerson3, value); }
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        public string Country
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeCountry); }
            set { SetFieldValueFromString((int)CodeContact.eCodeCountry, value); }
        }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>
        /// The country code.
        /// </value>
        public string CountryCode
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeCountryCode); }
            set { SetFieldValueFromString((int)CodeContact.eCodeCountryCode, value); }
        }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        /// <value>
        /// The customer number.
        /// </value>
        public string CustomerNumber
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeCustomerNr); }
            set { SetFieldValueFromString((int)CodeContact.eCodeCustomerNr, value); }
        }

        /// <summary>
        /// Gets or sets the delete include main reference.
        /// </summary>
        /// <value>
        /// The delete include main reference.
        /// </value>
        public string DeleteIncludeMainRef
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeDeleteIncludeMainRef); }
            set { SetFieldValueFromString((int)CodeContact.eCodeDeleteIncludeMainRef, value); }
        }

        /// <summary>
        /// Gets or sets the e mail.
        /// </summary>
        /// <value>
        /// The e mail.
        /// </value>
        public string EMail
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeEMAIL); }
            set { SetFieldValueFromString((int)CodeContact.eCodeEMAIL, value); }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public string ID
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeId); }
            set { SetFieldValueFromString((int)CodeContact.eCodeId, value); }
        }

        /// <summary>
        /// Gets or sets the mailing address.
        /// </summary>
        /// <value>
        /// The mailing address.
        /// </value>
        public string MailingAddress
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeMailingAddress); }
            set { SetFieldValueFromString((int)CodeContact.eCodeMailingAddress, value); }
        }

        /// <summary>
        /// Gets or sets the mailing address2.
        /// </summary>
        /// <value>
        /// The mailing address2.
        /// </value>
        public string MailingAddress2
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeMailingAddress2); }
            set { SetFieldValueFromString((int)CodeContact.eCodeMailingAddress2, value); }
        }

        /// <summary>
        /// Gets or sets the mobile phone.
        /// </summary>
        /// <value>
        /// The mobile phone.
        /// </value>
        public string MobilePhone
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeMobilePhone); }
            set { SetFieldValueFromString((int)CodeContact.eCodeMobilePhone, value); }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            // Same field as ContactName; the two names are interchangeable.
            get { return GetFieldValueAsString((int)CodeContact.eCodeContactPerson3); }
            set { SetFieldValueFromString((int)CodeContact.eCodeContactPerson3, value); }
        }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        public string Notes
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeNotes); }
            set { SetFieldValueFromString((int)CodeContact.eCodeNotes, value); }
        }

        /// <summary>
        /// Gets or sets the sign.
        /// </summary>
        /// <value>
        /// The sign.
        /// </value>
        public string Sign
        {
            // Sign is stored in the second contact person field, not in a field of its own.
            get { return GetFieldValueAsString((int)CodeContact.eCodeContactPerson2); }
            set { SetFieldValueFromString((int)CodeContact.eCodeContactPerson2, value); }
        }

        /// <summary>
        /// Gets or sets the supplier number.
        /// </summary>
        /// <value>
        /// The supplier number.
        /// </value>
        public string SupplierNumber
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeSupplierNr); }
            set { SetFieldValueFromString((int)CodeContact.eCodeSupplierNr, value); }
        }

        /// <summary>
        /// Gets or sets the telephone.
        /// </summary>
        /// <value>
        /// The telephone.
        /// </value>
        public string Telephone
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeTelephone); }
            set { SetFieldValueFromString((int)CodeContact.eCodeTelephone, value); }
        }

        /// <summary>
        /// Gets or sets the telephone2.
        /// </summary>
        /// <value>
        /// The telephone2.
        /// </value>
        public string Telephone2
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeTelephone2); }
            set { SetFieldValueFromString((int)CodeContact.eCodeTelephone2, value); }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeTitle); }
            set { SetFieldValueFromString((int)CodeContact.eCodeTitle, value); }
        }

        /// <summary>
        /// Gets or sets the visiting address.
        /// </summary>
        /// <value>
        /// The visiting address.
        /// </value>
        public string VisitingAddress
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeVisitingAddress); }
            set { SetFieldValueFromString((int)CodeContact.eCodeVisitingAddress, value); }
        }

        /// <summary>
        /// Gets or sets the zip code.
        /// </summary>
        /// <value>
        /// The zip code.
        /// </value>
        public string ZipCode
        {
            get { return GetFieldValueAsString((int)CodeContact.eCodeZipCode); }
            set { SetFieldValueFromString((int)CodeContact.eCodeZipCode, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Contacts"/> class.
        /// </summary>
        public Contacts() : base((int)Structures.ADK_CONTACT, Api.ADK_SORT_ORDER.eContact)
        {

        }

        /// <summary>
        /// Returns the current record as a datasource object.
        /// </summary>
        /// <returns>
        /// Datasource object in a key-value format.
        /// </returns>
        public override object ReturnCurrent()
        {
            // The time stamp is always passed as empty because this class exposes no property for
            // it.
            return new DataSourceContacts(AcceptCommercialEMail, AcceptCommercialSMS, Category,
                City, CompanyName, ContactName, Country, CountryCode, CustomerNumber, DeleteIncludeMainRef,
                EMail, ID, MailingAddress, MailingAddress2, MobilePhone, Name, Notes, Sign, SupplierNumber, Telephone,
                Telephone2, "", Title, VisitingAddress, ZipCode);
        }
    }
}
