namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// Represents a datasource for the Model class <see cref="Contacts"/>.
    /// </summary>
    /// <seealso cref="GalveVia.Systems.VismaAdministration.Model.Adk.DataSourceBase" />
    public class DataSourceContacts : DataSourceBase
    {
        /// <summary>
        /// Gets or sets the accept commercial e-mail.
        /// </summary>
        /// <value>
        /// The accept commercial e-mail.
        /// </value>
        public string AcceptCommercialEMail { get; set; }

        /// <summary>
        /// Gets or sets the accept commercial SMS.
        /// </summary>
        /// <value>
        /// The accept commercial SMS.
        /// </value>
        public string AcceptCommercialSMS { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the name of the contact.
        /// </summary>
        /// <value>
        /// The name of the contact.
        /// </value>
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        public string Country { get; set; }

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
        /// Gets or sets the delete include main reference.
        /// </summary>
        /// <value>
        /// The delete include main reference.
        /// </value>
        public string DeleteIncludeMainRef { get; set; }

        /// <summary>
        /// Gets or sets the e mail.
        /// </summary>
        /// <value>
        /// The e mail.
        /// </value>
        public string EMail { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public string ID { get; set; }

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
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the sign.
        /// </summary>
        /// <value>
        /// The sign.
        /// </value>
        public string Sign { get; set; }

        /// <summary>
        /// Gets or sets the supplier number.
        /// </summary>
        /// <value>
        /// The supplier number.
        /// </value>
        public string SupplierNumber { get; set; }

        /// <summary>
        /// Gets or sets the telephone.
        /// </summary>
        /// <value>
        /// The telephone.
        /// </value>
        public string Telephone { get; set; }

        /// <summary>
        /// Gets or sets the telephone2.
        /// </summary>
        /// <value>
        /// The telephone2.
        /// </value>
        public string Telephone2 { get; set; }

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public string TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the visiting address.
        /// </summary>
        /// <value>
        /// The visiting address.
        /// </value>
        public string VisitingAddress { get; set; }

        /// <summary>
        /// Gets or sets the zip code.
        /// </summary>
        /// <value>
        /// The zip code.
        /// </value>
        public string ZipCode { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSourceContacts"/> class.
        /// </summary>
        /// <param name="acceptCommercialEMail">The accept commercial e mail.</param>
        /// <param name="acceptCommercialSMS">The accept commercial SMS.</param>
        /// <param name="category">The category.</param>
        /// <param name="city">The city.</param>
        /// <param name="companyName">Name of the company.</param>
        /// <param name="contactName">Name of the contact.</param>
        /// <param name="country">The country.</param>
        /// <param name="countryCode">The country code.</param>
        /// <param name="customerNumber">The customer number.</param>
        /// <param name="deleteIncludeMainRef">The delete include main reference.</param>
        /// <param name="eMail">The e mail.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="mailingAddress">The mailing address.</param>
        /// <param name="mailingAddress2">The mailing address2.</param>
        /// <param name="mobilePhone">The mobile phone.</param>
        /// <param name="name">The name.</param>
        /// <param name="notes">The notes.</param>
        /// <param name="sign">The sign.</param>
        /// <param name="supplierNumber">The supplier number.</param>
        /// <param name="telephone">The telephone.</param>
        /// <param name="telephone2">The telephone2.</param>
        /// <param name="timeStamp">The time stamp.</param>
        /// <param name="title">The title.</param>
        /// <param name="visitingAddress">The visiting address.</param>
        /// <param name="zipCode">The zip code.</param>
        public DataSourceContacts(string acceptCommercialEMail = "", string acceptCommercialSMS = "", string category = "", string city = "",
            string companyName = "", string contactName = "", string country = "", string countryCode = "", string customerNumber = "",
            string deleteIncludeMainRef = "", string eMail = "", string id = "", string mailingAddress = "", string mailingAddress2 = "", string mobilePhone = "",
            string name = "", string notes = "", string sign = "", string supplierNumber = "", string telephone = "", string telephone2 = "",
            string timeStamp = "", string title = "", string visitingAddress = "", string zipCode = "")
        {
            // Every value is stored as given, so passing null leaves the property null instead of
            // the empty default.
            this.AcceptCommercialEMail = acceptCommercialEMail;
            this.AcceptCommercialSMS = acceptCommercialSMS;
            this.Category = category;
            this.City = city;
            this.CompanyName = companyName;
            this.ContactName = contactName;
            this.Country = country;
            this.CountryCode = countryCode;
            this.CustomerNumber = customerNumber;
            this.DeleteIncludeMainRef = deleteIncludeMainRef;
            this.EMail = eMail;
            this.ID = id;
            this.MailingAddress = mailingAddress;
            this.MailingAddress2 = mailingAddress2;
            this.MobilePhone = mobilePhone;
            this.Name = name;
            this.Notes = notes;
            this.Sign = sign;
            this.SupplierNumber = supplierNumber;
            this.Telephone = telephone;
            this.Telephone2 = telephone2;
            this.TimeStamp = timeStamp;
            this.Title = title;
            this.VisitingAddress = visitingAddress;
            this.ZipCode = zipCode;
        }
    }
}
