/*
 * Maps a payment-terms record's code, text and payment code to properties, finds one by code
 * without regard to case, and copies the current record into a DataSourcePaymentTerms.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static GalveVia.Systems.VismaAdministration.Model.Adk.Api;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class CodesOfPaymentTerms : BaseFunctions
    {
        public string Code { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }

        public string Text { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }

        public string PaymentCode { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }

        public CodesOfPaymentTerms() : base(15, Api.ADK_SORT_ORDER.eCodeOfTermsOfPayment) { }

        /// <summary>
        /// The struct is cleared first; only the code in field 0 is searched and compared,
        /// upper-cased on both sides.
        /// </summary>
        public bool FindPaymentTerms(string paymentTermsCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, paymentTermsCode));
            return FindExactly(exactMatching, true);
        }

        public override object ReturnCurrent()
        {
            return new DataSourcePaymentTerms(Code, Text, PaymentCode);
        }
    }
}
