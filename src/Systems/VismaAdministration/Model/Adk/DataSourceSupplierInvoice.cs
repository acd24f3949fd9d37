/*
 * Holds one supplier invoice as plain string properties plus a list of DocumentRow items, all
 * filled by a single constructor call. Amounts, dates and the currency rate are stored as the
 * strings given, with no parsing, rounding or validation.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk {

    public class DataSourceSupplierInvoice {
        public string DocumentNumber { get; set; }
        /// <summary>
        /// CargoFee is the one property the constructor does not take, so it is null on a new
        /// instance until a caller assigns it.
        /// </summary>
        public string CargoFee { get; set; }
        public string Certified { get; set; }
        public string DueDate { get; set; }
        public string InvoiceDate { get; set; }
        public string TotalAmount { get; set; }
        public string VatAmount { get; set; }
        public string Currency { get; set; }
        public string CurrencyRate { get; set; }
        public string InvoiceNumber { get; set; }
        public string OCRNumber { get; set; }
        public string Project { get; set; }
        public string ProfitCenter { get; set; }
        /// <summary>
        /// The setter is public, so a caller can replace the list the constructor built, and the
        /// copy made there then no longer applies.
        /// </summary>
        public List<DocumentRow> Rows { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }

        /// <summary>
        /// Parameters are positional and most share the string type, so swapping two arguments,
        /// such as supplierNumber and supplierName, compiles without error but stores the values in
        /// the wrong properties.
        /// </summary>
        public DataSourceSupplierInvoice(string documentNumber, string totalAmount, string vatAmount, string invoiceDate, string dueDate, string certified, List<DocumentRow> rows, string supplierNumber, string supplierName, string currency, string currencyRate, string invoiceNumber, string ocrNumber, string project, string profitCenter) {
            // Rows gets its own list and the given rows are copied into it, so later changes to
            // the caller's list do not affect this instance; a null rows argument, as Clone passes,
            // gives no rows.
            Rows = new List<DocumentRow>();

            DocumentNumber = documentNumber;
            TotalAmount = totalAmount;
            VatAmount = vatAmount;
            InvoiceDate = invoiceDate;
            DueDate = dueDate;
            Certified = certified;
            Rows.AddRange(rows ?? new List<DocumentRow>());
            SupplierName = supplierName;
            SupplierNumber = supplierNumber;
            Currency = currency;
            CurrencyRate = currencyRate;
            InvoiceNumber = invoiceNumber;
            OCRNumber = ocrNumber;
            Project = project;
            ProfitCenter = profitCenter;
        }
    }
}
