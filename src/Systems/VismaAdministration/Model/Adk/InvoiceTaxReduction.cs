/*
 * Binds TaxReductionBase to the invoice tax-reduction file table, sorted by tax-reduction invoice
 * number, and adds no members of its own.
 */
using Serilog;
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class InvoiceTaxReduction : TaxReductionBase
    {
        public InvoiceTaxReduction() : base((int)Adk.Api.eAdkDocumentTableType.AdkOeFakturaRotFiles,
                                                      Api.ADK_SORT_ORDER.eTaxReductionInvoiceNumber)
        {
        }
    }
}
