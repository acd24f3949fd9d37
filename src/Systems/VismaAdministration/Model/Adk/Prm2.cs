/*
 * Exposes six string properties over numbered fields of a BaseFunctions record: four VAT values in
 * fields 0 to 3 and two VAT codes in fields 5 and 6. Field 4 has no property, and the class adds
 * no search or snapshot method.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk {
    public class Prm2 : BaseFunctions {
        public string VATCodeCargoFee { get { return GetFieldValueAsString(5); } set { SetFieldValueFromString(5, value); } }
        public string VATCodeDispatchFee { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        public string VAT1 { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string VAT2 { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string VAT3 { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }
        public string VAT4 { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }

        public Prm2() : base(58, true) { }
    }
}
