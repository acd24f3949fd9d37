/*
 * Maps a unit record's code, text and decimals to properties, finds one by code without regard to
 * case, and copies code and text into a DataSourceCodesOfUnit.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static GalveVia.Systems.VismaAdministration.Model.Adk.Api;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class CodesOfUnit : BaseFunctions
    {
        public string Code { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }

        /// <summary>
        /// Text and Decimals come from fields 3 and 4, not 1 and 2.
        /// </summary>
        public string Text { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }

        public string Decimals { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }

        public CodesOfUnit() : base(24, Api.ADK_SORT_ORDER.eCodeOfUnit) { }

        public bool FindUnit(string unitCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, unitCode));
            return FindExactly(exactMatching, true);
        }

        /// <summary>
        /// Decimals is not copied into this snapshot.
        /// </summary>
        public override object ReturnCurrent()
        {
            return new DataSourceCodesOfUnit(Code, Text);
        }
    }
}
