/*
 * Looks up a district by code in record type 19, matching field 0 only after clearing earlier
 * conditions. It has no ReturnCurrent override of its own, so the base class version is used.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class District : BaseFunctions
    {
        public string Code { get => (GetFieldValueAsString(0)); set => SetFieldValueFromString(0, value); }
        public string Text { get => (GetFieldValueAsString(1)); set => SetFieldValueFromString(1, value); }

        public District() : base(19, Api.ADK_SORT_ORDER.eCodeOfDistrict)
        {
        }

        public bool FindDistrict(string districtCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new System.Collections.Generic.KeyValuePair<int, string>(0, districtCode));

            return FindExactly(exactMatching, true, false);
        }
    }

}
