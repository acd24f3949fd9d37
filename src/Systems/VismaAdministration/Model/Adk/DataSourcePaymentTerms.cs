/*
 * Copy of a payment-terms code, its text and payment code as CodesOfPaymentTerms.ReturnCurrent
 * creates it; any omitted argument becomes an empty string.
 */
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourcePaymentTerms : DataSourceBase
    {
        public string Code { get; set; }
        public string Text { get; set; }
        public string PaymentCode { get; set; }

        public DataSourcePaymentTerms(string code = "", string text = "", string paymentCode = "")
        {
            Code = code;
            Text = text;
            PaymentCode = paymentCode;
        }
    }
}
