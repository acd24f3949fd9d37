/*
 * Reads archived invoice records through OOFBase, set up with the invoice document type, its file
 * table and sorting by invoice number. It adds three invoice-only fields that are read and written
 * by field index. ReturnCurrent takes the base snapshot of the current record and wraps it with
 * the invoice type and the original invoice's document number.
 */
using Serilog;
using System;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class Invoice : OOFBase
    {
        public string DocumentNumberOriginalInvoice
        {
            get
            {
                return GetFieldValueAsString(80);
            }
            set
            {
                SetFieldValueFromString(80, value, Int32.MaxValue, false, false);
            }
        }

        public string LastPaymentDate
        {
            get
            {
                return GetFieldValueAsString(120);
            }
            set
            {
                SetFieldValueFromString(120, value, Int32.MaxValue, false, false);
            }
        }

        public string TypeOfInvoice
        {
            get
            {
                return GetFieldValueAsString(13);
            }
            set
            {
                SetFieldValueFromString(13, value, Int32.MaxValue, false, false);
            }
        }

        public Invoice() : base((int)Api.eAdkDocumentType.AdkOeSpecialFactureraArkivInv,
                                       (int)Api.eAdkDocumentTableType.AdkOeFakturasparArkivInvFiles,
                                       Api.ADK_SORT_ORDER.eInvoiceNr)
        {

        }

        /// <summary>
        /// goFirst is passed through to OOFBase. The parameterless constructor leaves that choice
        /// to the base.
        /// </summary>
        public Invoice(bool goFirst) : base((int)Api.eAdkDocumentType.AdkOeSpecialFactureraArkivInv,
                                       (int)Api.eAdkDocumentTableType.AdkOeFakturasparArkivInvFiles,
                                       Api.ADK_SORT_ORDER.eInvoiceNr, goFirst)
        {

        }

        public override object ReturnCurrent()
        {
            // The cast requires base.ReturnCurrent to return a DataSourceOOF; otherwise it throws
            // InvalidCastException. The two extra fields are read from the current record at the
            // time of the call.
            return new DataSourceInvoice(TypeOfInvoice, (DataSourceOOF)base.ReturnCurrent(), DocumentNumberOriginalInvoice);
        }
    }
}
