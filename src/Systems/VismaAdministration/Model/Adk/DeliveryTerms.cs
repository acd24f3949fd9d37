/*
 * Looks up delivery terms by code in record type 13 and copies the current record out as a
 * DataSourceDeliveryTerms. FindDeliveryTerms clears earlier match conditions, so only the code in
 * field 0 is searched for, and passes two fixed flags to FindExactly.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DeliveryTerms : BaseFunctions
    {
        public string Code { get => (GetFieldValueAsString(0)); set => SetFieldValueFromString(0, value); }
        public string Text { get => (GetFieldValueAsString(1)); set => SetFieldValueFromString(1, value); }

        public DeliveryTerms() : base(13, Api.ADK_SORT_ORDER.eCodeOfTermsOfDelivery)
        {
        }

        public bool FindDeliveryTerms(string deliveryCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new System.Collections.Generic.KeyValuePair<int, string>(0, deliveryCode));

            return FindExactly(exactMatching, true, false);
        }

        public override object ReturnCurrent()
        {
            return new DataSourceDeliveryTerms(Code, Text);
        }
    }
}
