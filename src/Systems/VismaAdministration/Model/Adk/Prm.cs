/*
 * Exposes company details such as name, addresses, phone numbers and registration numbers as
 * string properties, each bound to one numbered field through GetFieldValueAsString and
 * SetFieldValueFromString. It defines no find method and no ReturnCurrent override, and its base
 * call passes true where other record types pass a sort order.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk {
    /// <summary>
    /// 29915 - ADK - PRM (Companydata)
    /// </summary>
    public class Prm : BaseFunctions {

        /// <summary>
        /// Properties are listed alphabetically, not by field, so CompanyName is field 0 and EMail
        /// field 17. A new property needs its record field number, and its position in this list
        /// has no effect. No property here reads fields 13 to 16.
        /// </summary>
        public string BG { get { return GetFieldValueAsString(9); } set { SetFieldValueFromString(9, value); } }
        public string City { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }
        public string CompanyName { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string Country { get { return GetFieldValueAsString(5); } set { SetFieldValueFromString(5, value); } }
        public string EMail { get { return GetFieldValueAsString(17); } set { SetFieldValueFromString(17, value); } }
        public string Fax { get { return GetFieldValueAsString(8); } set { SetFieldValueFromString(8, value); } }
        public string MailingAddress { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string OrganisationNumber { get { return GetFieldValueAsString(11); } set { SetFieldValueFromString(11, value); } }
        public string PG { get { return GetFieldValueAsString(10); } set { SetFieldValueFromString(10, value); } }
        public string Phone { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        public string Phone2 { get { return GetFieldValueAsString(7); } set { SetFieldValueFromString(7, value); } }
        public string Seat { get { return GetFieldValueAsString(19); } set { SetFieldValueFromString(19, value); } }
        public string VatRegisterNumber { get { return GetFieldValueAsString(12); } set { SetFieldValueFromString(12, value); } }
        public string VisitingAddress { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }
        public string WWW { get { return GetFieldValueAsString(18); } set { SetFieldValueFromString(18, value); } }
        public string ZipCode { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }

        /// <summary>
        /// Passes 27 and the flag true to the base in place of a sort order, so there is no key for
        /// a Find method to use here.
        /// </summary>
        public Prm() : base(27, true) { }
    }
}
