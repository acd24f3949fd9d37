/*
 * Maps way-of-payment records, each a code, a text and an account, from the ADK and finds one by
 * exact code. ReturnCurrent copies the current record into a DataSourceWayOfPayment, whose
 * constructor defaults every value to an empty string.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceWayOfPayment
    {
        public string Code { get; set; }
        public string Text { get; set; }
        public string Account { get; set; }

        public DataSourceWayOfPayment(string code = "", string text="", string account="")
        {
            this.Code = code;
            this.Text = text;
            this.Account = account;
        }
    }

    public class WayOfPayment : BaseFunctions
    {
        public string Code
        {
            get { return GetFieldValueAsString(0); }
            set { SetFieldValueFromString(0, value); }
        }

        public string Text
        {
            get { return GetFieldValueAsString(1); }
            set { SetFieldValueFromString(1, value); }
        }

        /// <summary>
        /// Account is field 2, after the code in field 0 and the text in field 1.
        /// </summary>
        public string Account
        {
            get { return GetFieldValueAsString(2); }
            set { SetFieldValueFromString(2, value); }
        }

        public WayOfPayment() : base(39, Api.ADK_SORT_ORDER.eWayOfPayment) { }

        /// <summary>
        /// The shared key list is cleared and given only field 0, the code. The boolean result of
        /// the exact search is returned as it is.
        /// </summary>
        public bool FindWayOfPayment(string wayOfPaymentCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, wayOfPaymentCode));
            return FindExactly(exactMatching);
        }

        public override object ReturnCurrent()
        {
            return new DataSourceWayOfPayment(Code, Text, Account);
        }
    }

}
