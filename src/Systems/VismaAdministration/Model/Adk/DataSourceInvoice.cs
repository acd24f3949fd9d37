/*
 * Extends DataSourceOOF with an invoice type and the document number of an original invoice. The
 * constructor runs the parameterless base constructor first, then passes the optional
 * DataSourceOOF to SetBaseVaules.
 */
using GalveVia.Systems.VismaAdministration.Model.Adk;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceInvoice : DataSourceOOF
    {
        public string TypeOfInvoice { get; set; }
        public string DocumentNumberOriginalInvoice { get; set; }

        public DataSourceInvoice(string typeOfInvoice = "", DataSourceOOF dataSourceOOF = null, string documentNumberOriginalInvoice = "") : base()
        {
            TypeOfInvoice = typeOfInvoice;
            DocumentNumberOriginalInvoice = documentNumberOriginalInvoice;
            SetBaseVaules(dataSourceOOF);
        }
    }
}
