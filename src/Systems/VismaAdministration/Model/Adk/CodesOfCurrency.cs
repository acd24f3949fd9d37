/*
 * Maps a currency-code record's code and text fields to properties, finds one by code without
 * regard to case, and copies the current record into a DataSourceCurrency.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static GalveVia.Systems.VismaAdministration.Model.Adk.Api;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class CodesOfCurrency : BaseFunctions
    {
        public string Code { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }

        public string Text { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }

        public CodesOfCurrency() : base(17, Api.ADK_SORT_ORDER.eCodeOfCurrency) { }

        /// <summary>
        /// The struct is cleared first, and the code is compared upper-cased, so "sek" matches a
        /// stored "SEK".
        /// </summary>
        public bool FindCurrencyCode(string currencyCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, currencyCode));
            return FindExactly(exactMatching, true);
        }

        public override object ReturnCurrent()
        {
            return new DataSourceCurrency(Code, Text);
        }
    }
}
