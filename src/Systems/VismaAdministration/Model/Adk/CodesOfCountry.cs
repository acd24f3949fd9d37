/*
 * Maps a country-code record's code and text fields to properties, finds one by code without
 * regard to case, and copies the current record into a DataSourceCountry.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static GalveVia.Systems.VismaAdministration.Model.Adk.Api;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class CodesOfCountry : BaseFunctions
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

        public CodesOfCountry() : base(61, Api.ADK_SORT_ORDER.eCodeOfCountryCode) { }

        /// <summary>
        /// The struct is cleared before the code is written, and the comparison is made on
        /// upper-cased text.
        /// </summary>
        public bool FindCountryCode(string countryCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, countryCode));
            return FindExactly(exactMatching, true);
        }

        public override object ReturnCurrent()
        {
            return new DataSourceCountry(Code, Text);
        }
    }
}
