namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    using System.Collections.Generic;

    /// <summary>
    /// Detached copy of one delivery note with its rows.
    /// </summary>
    public class DataSourceDeliveryNote
    {
        public string DocumentNumber { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public string DeliveryNoteNumber { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public string Note3 { get; set; }

        public List<DocumentRow> Rows { get; set; }

        public DataSourceDeliveryNote(string documentNumber, string supplierNumber, string supplierName, string note1, string note2, string note3, List<DocumentRow> rows, string deliveryNoteNumber)
        {
            DocumentNumber = documentNumber;
            SupplierNumber = supplierNumber;
            SupplierName = supplierName;
            Note1 = note1;
            Note2 = note2;
            Note3 = note3;
            // A new list of cloned rows is built so that later changes to the live document's rows
            // never show up here. A null rows argument, as Clone passes, gives no rows.
            Rows = new List<DocumentRow>();
            foreach (var item in rows ?? new List<DocumentRow>())
            {
                Rows.Add(item.Clone<DocumentRow>());
            }
            DeliveryNoteNumber = deliveryNoteNumber;
        }
    }
}
