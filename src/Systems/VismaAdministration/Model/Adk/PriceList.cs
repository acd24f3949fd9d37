/*
 * Reads and writes price list records through BaseFunctions, with each property bound to one fixed
 * numbered field. FindPriceList searches on the field Code reads, and ReturnCurrent copies the
 * seven properties into a DataSourcePriceList.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk {
    /*   29990 - ADK - Prislist                               */
    public class PriceList : BaseFunctions {
        public string ChangeDate { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        public string Code { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string CurrencyCode { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }
        public string LanguageCode { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }
        public string Note { get { return GetFieldValueAsString(5); } set { SetFieldValueFromString(5, value); } }
        public string Text { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string Vat { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }

        public PriceList() : base(26, Api.ADK_SORT_ORDER.eCodeOfPriceList) { }

        /// <summary>
        /// Clears the inherited exactMatching list before adding the single pair (0, priceList), so
        /// no pair from an earlier search is left in it. The result is FindExactly's bool
        /// unchanged, and field 0 is the field Code reads.
        /// </summary>
        public bool FindPriceList(string priceList) {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, priceList));
            return FindExactly(exactMatching);
        }

        public override object ReturnCurrent() {
            // Arguments are positional, so their order must follow the DataSourcePriceList
            // constructor's parameters. That order differs from the field numbering: ChangeDate,
            // field 6, comes first.
            return new DataSourcePriceList(ChangeDate, Code, Text, CurrencyCode, LanguageCode, Note, Vat);
        }
    }
}
