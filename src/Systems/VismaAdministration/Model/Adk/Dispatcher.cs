/*
 * Looks up a dispatcher by ID and copies the current record out as a DataSourceDispatcher. Unlike
 * the other lookups here, its record type comes from the eSpeditor value of Api.ADK_STRUCTS rather
 * than a literal number. FindDispatcher clears earlier match conditions and searches field 0 only,
 * passing the same two flags as the delivery terms and district lookups.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class Dispatcher : BaseFunctions
    {
        public string ID { get => (GetFieldValueAsString(0)); set => SetFieldValueFromString(0, value); }
        public string Name { get => (GetFieldValueAsString(1)); set => SetFieldValueFromString(1, value); }
        public string OurCustomerNumber { get => (GetFieldValueAsString(2)); set => SetFieldValueFromString(2, value); }

        public Dispatcher() : base((int)Api.ADK_STRUCTS.eSpeditor, Api.ADK_SORT_ORDER.eDispatcher)
        {
        }

        public bool FindDispatcher(string dispatcher)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new System.Collections.Generic.KeyValuePair<int, string>(0, dispatcher));

            return FindExactly(exactMatching, true, false);
        }

        public override object ReturnCurrent()
        {
            return new DataSourceDispatcher(ID, Name, OurCustomerNumber);
        }
    }
}
