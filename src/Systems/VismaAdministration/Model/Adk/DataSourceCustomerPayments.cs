/*
 * Defines a payment record type that is built from loose string values, each optional and
 * defaulting to an empty string, and passes them straight to the Payment base type it extends.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// Adds no members of its own, so all data lives in the inherited Payment members and an
    /// instance can be used wherever a Payment is expected.
    /// </summary>
    public class DataSourceCustomerPayments : CustomerPayments.Payment
    {
        /// <summary>
        /// Values reach the base constructor by position, not by name, so the order here must match
        /// Payment's parameter order; moving one parameter would shift every later value into the
        /// wrong field. The base call ends with an extra empty string, so that final base parameter
        /// is always empty for instances built here.
        /// </summary>
        public DataSourceCustomerPayments(string account = "", string adjustment = "", string adjustmentFL = "", string adjustmentKr = "", string adjustmentCode = "",
            string adjustmentDueToCurrency = "", string amount = "", string amountCancelled = "", string amountCurrency = "", string amountDemand = "",
            string amountFee = "", string amountKr = "", string amountOut = "", string amountPaid = "", string cancelled = "", string connectionRow = "", string currencyCode = "",
            string currencyRate = "", string date = "", string fee = "", string fileFL = "", string includedInPaymentBatch = "", string invoiceNr = "", string invoiceRef = "",
            string journalNumber = "", string notDone = "", string paymentCode = "", string paymentNumber = "", string rowNumber = "", string rowType = "", string settled = "",
            string settledInvoiceNumber = "", string status = "", string statusC = "", string text = "", string timeStamp2 = "", string verID = "", string verNumber = "", string verSeries = "") : base(
                account, 
                adjustment, 
                adjustmentFL, 
                adjustmentKr, 
                adjustmentCode,
                adjustmentDueToCurrency, 
                amount, amountCancelled, 
                amountCurrency, 
                amountDemand,
                amountFee, 
                amountKr, 
                amountOut, 
                amountPaid, 
                cancelled, 
                connectionRow, 
                currencyCode,
                currencyRate, 
                date, 
                fee, 
                fileFL, 
                includedInPaymentBatch, 
                invoiceNr, 
                invoiceRef,
                journalNumber, 
                notDone, 
                paymentCode, 
                paymentNumber, 
                rowNumber, 
                rowType, 
                settled,
                settledInvoiceNumber, 
                status, statusC, 
                text, 
                verID, 
                verNumber, 
                verSeries
                , "")
        {
        }
    }
}
