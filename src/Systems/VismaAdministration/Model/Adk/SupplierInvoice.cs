/*
 * Maps a supplier invoice record in the Visma ADK to string properties. Each property reads or
 * writes one numbered field of the current record through the base class. FindDocumentNr clears
 * the search struct, searches for an exact document number in field 0, and then loads the invoice
 * rows. ReturnCurrent copies the current record's values, including Rows, into a new
 * DataSourceSupplierInvoice.
 */
using System.Collections.Generic;
using System;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class SupplierInvoice : DocumentBaseFunctions
    {
        public string CargoFee
        {
            get { return GetFieldValueAsString(17); }
            set { SetFieldValueFromString(17, value, Int32.MaxValue, false, false); }
        }

        public string Certified
        {
            get { return GetFieldValueAsString(19); }
            set { SetFieldValueFromString(19, value, Int32.MaxValue, false, false); }
        }

        public string CertifierSignatur
        {
            get { return GetFieldValueAsString(18); }
            set { SetFieldValueFromString(18, value, Int32.MaxValue, false, false); }
        }

        public string DocumentNumber
        {
            get { return GetFieldValueAsString(0); }
            set { SetFieldValueFromString(0, value, Int32.MaxValue, false, false); }
        }

        public string DocumentType
        {
            get { return GetFieldValueAsString(12); }
            set { SetFieldValueFromString(12, value, Int32.MaxValue, false, false); }
        }

        public string DueDate
        {
            get { return GetFieldValueAsString(9); }
            set { SetFieldValueFromString(9, value, Int32.MaxValue, false, false); }
        }

        public string InvoiceDate
        {
            get { return GetFieldValueAsString(8); }
            set { SetFieldValueFromString(8, value, Int32.MaxValue, false, false); }
        }

        /// <summary>
        /// Overridden so that this record type's row count comes from field 37.
        /// </summary>
        public override string Nrows
        {
            get { return GetFieldValueAsString(37); }
            set { SetFieldValueFromString(37, value, Int32.MaxValue, false, false); }
        }

        /// <summary>
        /// ProjectCode and Project both read and write field 21, so a value set through one is
        /// returned by the other.
        /// </summary>
        public string ProjectCode
        {
            get { return GetFieldValueAsString(21); }
            set { SetFieldValueFromString(21, value, Int32.MaxValue, false, false); }
        }

        public string Note1
        {
            get { return GetFieldValueAsString(24); }
            set { SetFieldValueFromString(24, value, Int32.MaxValue, false, false); }
        }

        public string SupplierName
        {
            get { return GetFieldValueAsString(2); }
            set { SetFieldValueFromString(2, value, Int32.MaxValue, false, false); }
        }

        public string SupplierNumber
        {
            get { return GetFieldValueAsString(1); }
            set { SetFieldValueFromString(1, value, Int32.MaxValue, false, false); }
        }

        public string TotalAmount
        {
            get { return GetFieldValueAsString(13); }
            set { SetFieldValueFromString(13, value, Int32.MaxValue, false, false); }
        }

        public string VatAmount
        {
            get { return GetFieldValueAsString(16); }
            set { SetFieldValueFromString(16, value, Int32.MaxValue, false, false); }
        }

        public string Currency
        {
            get { return GetFieldValueAsString(10); }
            set { SetFieldValueFromString(10, value, Int32.MaxValue, false, false); }
        }

        public string CurrencyRate
        {
            get { return GetFieldValueAsString(11); }
            set { SetFieldValueFromString(11, value, Int32.MaxValue, false, false); }
        }

        public string InvoiceNumber
        {
            get { return GetFieldValueAsString(6); }
            set { SetFieldValueFromString(6, value, Int32.MaxValue, false, false); }
        }

        public string OCRNumber
        {
            get { return GetFieldValueAsString(4); }
            set { SetFieldValueFromString(4, value, Int32.MaxValue, false, false); }
        }

        public string Project
        {
            get { return GetFieldValueAsString(21); }
            set { SetFieldValueFromString(21, value, Int32.MaxValue, false, false); }
        }

        public string ProfitCenter
        {
            get { return GetFieldValueAsString(22); }
            set { SetFieldValueFromString(22, value, Int32.MaxValue, false, false); }
        }

        /// <summary>
        /// Overrides the base row-data field with 36 for supplier invoices.
        /// </summary>
        protected override int ApiRowField => 36;

        /// <summary>
        /// Both constructors pass 8, 9 and the supplier-invoice-number sort order to the base. This
        /// overload always uses goFirst true, while the other lets the caller choose.
        /// </summary>
        public SupplierInvoice() : base(8, 9, Api.ADK_SORT_ORDER.eSupplierInvoiceNr, goFirst: true) { }

        public SupplierInvoice(bool goFirst) : base(8, 9, Api.ADK_SORT_ORDER.eSupplierInvoiceNr, goFirst: goFirst) { }

        /// <summary>
        /// ResetStruct runs before the key is set. GetRows runs after FindExactly whether or not a
        /// match was found, so the rows always match whatever record is current after the search.
        /// </summary>
        public bool FindDocumentNr(string docNr)
        {
            ResetStruct();
            exactMatching.Clear();
            // exactMatching is a shared list, so it is cleared first. That way only field 0, the
            // document number, is used as the key for this search.
            exactMatching.Add(new KeyValuePair<int, string>(0, docNr));
            var findExactly = FindExactly(exactMatching);
            GetRows();
            return findExactly;
        }

        public override object ReturnCurrent()
        {
            // Every value is read from the current record at call time, so calling this after
            // moving to another record gives that record's values.
            return new DataSourceSupplierInvoice(DocumentNumber, TotalAmount, VatAmount, InvoiceDate, DueDate, Certified, Rows, SupplierNumber, SupplierName, Currency, CurrencyRate, InvoiceNumber, OCRNumber, Project, ProfitCenter);
        }
    }
}
