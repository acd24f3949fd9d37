/*
 * Maps the native customer payment record onto string properties and reads payments back as
 * detached objects. Every property on CustomerPayments reads or writes one numbered field of the
 * currently loaded record through the inherited field helpers, so the values change whenever the
 * cursor moves. FindAllPaymentsOnInvoice sets a single exact-match key, finds the first record for
 * the invoice and walks forward with Next. On each step it copies the record out through
 * ReturnCurrent. The nested Payment class holds the same values as plain auto-properties, with no
 * tie to the native record.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    using System.Collections.Generic;

    public class CustomerPayments : BaseFunctions
    {
        /// <summary>
        /// Field numbers are positions in the record layout, not in this alphabetical list. Account
        /// is field 23, while PaymentNumber and InvoiceNr are fields 0 and 1. Between them the
        /// properties cover fields 0 through 38, each exactly once. Getters return the field as
        /// text and setters write text back.
        /// </summary>
        public string Account { get => (GetFieldValueAsString(23)); set => SetFieldValueFromString(23, value); }
        public string Adjustment { get => (GetFieldValueAsString(21)); set => SetFieldValueFromString(21, value); }
        public string AdjustmentFL { get => (GetFieldValueAsString(3)); set => SetFieldValueFromString(3, value); }
        public string AdjustmentKr { get => (GetFieldValueAsString(22)); set => SetFieldValueFromString(22, value); }
        public string AdjustmentCode { get => (GetFieldValueAsString(20)); set => SetFieldValueFromString(20, value); }
        public string AdjustmentDueToCurrency { get => (GetFieldValueAsString(4)); set => SetFieldValueFromString(4, value); }
        public string Amount { get => (GetFieldValueAsString(19)); set => SetFieldValueFromString(19, value); }
        public string AmountCancelled { get => (GetFieldValueAsString(35)); set => SetFieldValueFromString(35, value); }
        public string AmountCurrency { get => (GetFieldValueAsString(7)); set => SetFieldValueFromString(7, value); }
        public string AmountDemand { get => (GetFieldValueAsString(34)); set => SetFieldValueFromString(34, value); }
        public string AmountFee { get => (GetFieldValueAsString(33)); set => SetFieldValueFromString(33, value); }
        public string AmountKr { get => (GetFieldValueAsString(8)); set => SetFieldValueFromString(8, value); }
        public string AmountOut { get => (GetFieldValueAsString(18)); set => SetFieldValueFromString(18, value); }
        public string AmountPaid { get => (GetFieldValueAsString(36)); set => SetFieldValueFromString(36, value); }
        public string Cancelled { get => (GetFieldValueAsString(24)); set => SetFieldValueFromString(24, value); }
        public string ConnectionRow { get => (GetFieldValueAsString(26)); set => SetFieldValueFromString(26, value); }
        public string CurrencyCode { get => (GetFieldValueAsString(10)); set => SetFieldValueFromString(10, value); }
        public string CurrencyRate { get => (GetFieldValueAsString(6)); set => SetFieldValueFromString(6, value); }
        public string Date { get => (GetFieldValueAsString(2)); set => SetFieldValueFromString(2, value); }
        public string Fee { get => (GetFieldValueAsString(5)); set => SetFieldValueFromString(5, value); }
        public string FileFL { get => (GetFieldValueAsString(27)); set => SetFieldValueFromString(27, value); }
        public string IncludedInPaymentBatch { get => (GetFieldValueAsString(14)); set => SetFieldValueFromString(14, value); }
        /// <summary>
        /// Field 1 is the key FindAllPaymentsOnInvoice puts in exactMatching, and the value its
        /// loop compares on every step.
        /// </summary>
        public string InvoiceNr { get => (GetFieldValueAsString(1)); set => SetFieldValueFromString(1, value); }
        public string InvoiceRef { get => (GetFieldValueAsString(29)); set => SetFieldValueFromString(29, value); }
        public string JournalNumber { get => (GetFieldValueAsString(15)); set => SetFieldValueFromString(15, value); }
        public string NotDone { get => (GetFieldValueAsString(28)); set => SetFieldValueFromString(28, value); }
        public string PaymentCode { get => (GetFieldValueAsString(11)); set => SetFieldValueFromString(11, value); }
        public string PaymentNumber { get => (GetFieldValueAsString(0)); set => SetFieldValueFromString(0, value); }
        public string RowNumber { get => (GetFieldValueAsString(25)); set => SetFieldValueFromString(25, value); }
        public string RowType { get => (GetFieldValueAsString(37)); set => SetFieldValueFromString(37, value); }
        public string Settled { get => (GetFieldValueAsString(31)); set => SetFieldValueFromString(31, value); }
        public string SettledInvoiceNumber { get => (GetFieldValueAsString(32)); set => SetFieldValueFromString(32, value); }
        public string Status { get => (GetFieldValueAsString(12)); set => SetFieldValueFromString(12, value); }
        public string StatusC { get => (GetFieldValueAsString(30)); set => SetFieldValueFromString(30, value); }
        public string Text { get => (GetFieldValueAsString(9)); set => SetFieldValueFromString(9, value); }
        /// <summary>
        /// Field 38 is the highest index mapped by this class.
        /// </summary>
        public string TimeStamp2 { get => (GetFieldValueAsString(38)); set => SetFieldValueFromString(38, value); }
        public string VerNumber { get => (GetFieldValueAsString(16)); set => SetFieldValueFromString(16, value); }
        public string VerSeries { get => (GetFieldValueAsString(17)); set => SetFieldValueFromString(17, value); }
        public string VerID { get => (GetFieldValueAsString(13)); set => SetFieldValueFromString(13, value); }

        /// <summary>
        /// Binds the object to record type 62 and the eCustomerPaymentInvoice sort order.
        /// FindAllPaymentsOnInvoice relies on the active order keeping payments of one invoice next
        /// to each other, since its loop stops at the first record with another invoice number.
        /// </summary>
        public CustomerPayments() : base(62, Api.ADK_SORT_ORDER.eCustomerPaymentInvoice)
        {
        }

        /// <summary>
        /// Detached copy of one payment that can be kept after the cursor moves on. It inherits
        /// Clone and property-by-name copying from DataSourceBase.
        /// </summary>
        public class Payment : DataSourceBase
        {
            public string Account { get; set; }
            public string Adjustment { get; set; }
            public string AdjustmentFL { get; set; }
            public string AdjustmentKr { get; set; }
            public string AdjustmentCode { get; set; }
            public string AdjustmentDueToCurrency { get; set; }
            public string Amount { get; set; }
            public string AmountCancelled { get; set; }
            public string AmountCurrency { get; set; }
            public string AmountDemand { get; set; }
            public string AmountFee { get; set; }
            public string AmountKr { get; set; }
            public string AmountOut { get; set; }
            public string AmountPaid { get; set; }
            public string Cancelled { get; set; }
            public string ConnectionRow { get; set; }
            public string CurrencyCode { get; set; }
            public string CurrencyRate { get; set; }
            public string Date { get; set; }
            public string Fee { get; set; }
            public string FileFL { get; set; }
            public string IncludedInPaymentBatch { get; set; }
            public string InvoiceNr { get; set; }
            public string InvoiceRef { get; set; }
            public string JournalNumber { get; set; }
            public string NotDone { get; set; }
            public string PaymentCode { get; set; }
            public string PaymentNumber { get; set; }
            public string RowNumber { get; set; }
            public string RowType { get; set; }
            public string Settled { get; set; }
            public string SettledInvoiceNumber { get; set; }
            public string Status { get; set; }
            public string StatusC { get; set; }
            public string Text { get; set; }
            public string TimeStamp2 { get; set; }
            public string VerID { get; set; }
            public string VerNumber { get; set; }
            public string VerSeries { get; set; }

            /// <summary>
            /// With this overload every property starts as null. C# picks it for new Payment()
            /// because it needs no defaulted arguments.
            /// </summary>
            public Payment()
            {
            }

            /// <summary>
            /// Every parameter is optional with an empty-string default. A call naming only some
            /// values, such as new Payment(amount: "100"), sets Amount to "100" and the other 38
            /// properties to empty strings, not null.
            /// </summary>
            public Payment(string account = "", string adjustment = "", string adjustmentFL = "", string adjustmentKr = "", string adjustmentCode = "", string adjustmentDueToCurrency = "", string amount = "", string amountCancelled = "", string amountCurrency = "", string amountDemand = "", string amountFee = "", string amountKr = "", string amountOut = "", string amountPaid = "", string cancelled = "", string connectionRow = "", string currencyCode = "", string currencyRate = "", string date = "", string fee = "", string fileFL = "", string includedInPaymentBatch = "", string invoiceNr = "", string invoiceRef = "", string journalNumber = "", string notDone = "", string paymentCode = "", string paymentNumber = "", string rowNumber = "", string rowType = "", string settled = "", string settledInvoiceNumber = "", string status = "", string statusC = "", string text = "", string timeStamp2 = "", string verID = "", string verNumber = "", string verSeries = "")
            {
                Account = account;
                Adjustment = adjustment;
                AdjustmentFL = adjustmentFL;
                AdjustmentKr = adjustmentKr;
                AdjustmentCode = adjustmentCode;
                AdjustmentDueToCurrency = adjustmentDueToCurrency;
                Amount = amount;
                AmountCancelled = amountCancelled;
                AmountCurrency = amountCurrency;
                AmountDemand = amountDemand;
                AmountFee = amountFee;
                AmountKr = amountKr;
                AmountOut = amountOut;
                AmountPaid = amountPaid;
                Cancelled = cancelled;
                ConnectionRow = connectionRow;
                CurrencyCode = currencyCode;
                CurrencyRate = currencyRate;
                Date = date;
                Fee = fee;
                FileFL = fileFL;
                IncludedInPaymentBatch = includedInPaymentBatch;
                InvoiceNr = invoiceNr;
                InvoiceRef = invoiceRef;
                JournalNumber = journalNumber;
                NotDone = notDone;
                PaymentCode = paymentCode;
                PaymentNumber = paymentNumber;
                RowNumber = rowNumber;
                RowType = rowType;
                Settled = settled;
                SettledInvoiceNumber = settledInvoiceNumber;
                Status = status;
                StatusC = statusC;
                Text = text;
                TimeStamp2 = timeStamp2;
                VerID = verID;
                VerNumber = verNumber;
                VerSeries = verSeries;
            }
        }

        /// <summary>
        /// Returns the payments of one invoice in cursor order, or an empty list when none match.
        /// For example, if records under the active order run A, B, B, C and invoiceNr is B, the
        /// search lands on the first B and the loop adds it. It steps to the second B and adds
        /// that, then steps to C and stops, giving two entries.
        /// </summary>
        public List<Payment> FindAllPaymentsOnInvoice(string invoiceNr)
        {
            List<Payment> payments = new List<Payment>();
            ResetStruct();
            // Only the invoice number key added below is passed to FindExactly; without this
            // clear, conditions from an earlier search would be sent with it.
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(1, invoiceNr));
            if (FindExactly(exactMatching))
            {
                // The loop ends when Next finds no further record or the new current record has a
                // different InvoiceNr. The test runs after Next has moved, so a differing record
                // is never added.
                do
                {
                    // Each record is copied out before moving on, because the properties read the
                    // live record and change once Next advances.
                    payments.Add((Payment)ReturnCurrent());
                }
                while (Next() && InvoiceNr == invoiceNr);
            }
            return payments;
        }

        /// <summary>
        /// Supplies the native find call on this record's data buffer and keeps its result code in
        /// error.
        /// </summary>
        protected override void UseAdkFind()
        {
            error = Api.AdkFind(pData);
        }

        /// <summary>
        /// Copies every mapped field of the current record into a new DataSourceCustomerPayments
        /// object, which stays fixed as the cursor moves.
        /// </summary>
        public override object ReturnCurrent()
        {
            return new DataSourceCustomerPayments(Account, Adjustment, AdjustmentFL, AdjustmentKr, AdjustmentCode, AdjustmentDueToCurrency, Amount, AmountCancelled, AmountCurrency, AmountDemand, AmountFee, AmountKr, AmountOut, AmountPaid, Cancelled, ConnectionRow, CurrencyCode, CurrencyRate, Date, Fee, FileFL, IncludedInPaymentBatch, InvoiceNr, InvoiceRef, JournalNumber, NotDone, PaymentCode, PaymentNumber, RowNumber, RowType, Settled, SettledInvoiceNumber, Status, StatusC, Text, TimeStamp2, VerNumber, VerSeries, VerID);
        }
    }
}
