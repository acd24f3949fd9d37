/*
 * Reads and writes delivery note records and their rows through the document base class. Header
 * properties map to numbered fields of record type 51. The rows come from field 14 with their
 * count in field 15, and new rows are built as record type 52. Both finders set one exact-match
 * key, search, and then reload Rows so the list belongs to the record found. ReturnCurrent turns
 * the current note into a detached DataSourceDeliveryNote holding its own row copies.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DeliveryNote : DocumentBaseFunctions
    {
        public string ArrivalDate { get => (GetFieldValueAsString(5)); set => SetFieldValueFromString(5, value); }
        public string Date { get => (GetFieldValueAsString(4)); set => SetFieldValueFromString(4, value); }
        public string DeliveryNoteNumber { get => (GetFieldValueAsString(3)); set => SetFieldValueFromString(3, value); }
        public string DocumentNumber { get => (GetFieldValueAsString(0)); set => SetFieldValueFromString(0, value); }
        public string SupplierNumber { get => (GetFieldValueAsString(1)); set => SetFieldValueFromString(1, value); }
        public string SupplierName { get => (GetFieldValueAsString(2)); set => SetFieldValueFromString(2, value); }
        public string Note1 { get => (GetFieldValueAsString(7)); set => SetFieldValueFromString(7, value); }
        public string Note2 { get => (GetFieldValueAsString(8)); set => SetFieldValueFromString(8, value); }
        public string Note3 { get => (GetFieldValueAsString(9)); set => SetFieldValueFromString(9, value); }
        /// <summary>
        /// Overrides the base getter, which throws. GetRows reads this count while the base
        /// constructor runs, so a delivery note cannot be built without this override.
        /// </summary>
        public override string Nrows { get => (GetFieldValueAsString(15)); set => SetFieldValueFromString(15, value); }

        protected override int ApiRowField
        {
            get
            {
                return 14;
            }
        }

        public DeliveryNote() : base(51, 52, Api.ADK_SORT_ORDER.eDeliveryNoteNr, goFirst: true)
        {
        }

        public bool FindDocumentNr(string docNr)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new System.Collections.Generic.KeyValuePair<int, string>(0, docNr));
            // Rows are reloaded whether or not a match was found.
            bool returnValue = FindExactly(exactMatching);
            GetRows();

            return returnValue;
        }

        public bool FindSupplierNr(string supplierNr)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new System.Collections.Generic.KeyValuePair<int, string>(1, supplierNr));
            bool returnValue = FindExactly(exactMatching);
            GetRows();

            return returnValue;
        }

        public override object ReturnCurrent()
        {
            // ArrivalDate and Date are not part of the snapshot.
            return new DataSourceDeliveryNote(DocumentNumber, SupplierNumber, SupplierName, Note1, Note2, Note3, Rows, DeliveryNoteNumber);
        }
    }
}
