/*
 * Pairs the plain DataSourceProfitCentre snapshot type with ProfitCentre, which binds three
 * properties to fields 0 to 2 of a BaseFunctions record. FindProfitCentre positions by code, and
 * ReturnCurrent copies the three fields into a snapshot.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk {

    public class DataSourceProfitCentre {
        public string Code { get; set; }
        public string Name { get; set; }
        public string YearID { get; set; }

        /// <summary>
        /// Every parameter defaults to an empty string, so new DataSourceProfitCentre() gives three
        /// empty values rather than nulls.
        /// </summary>
        public DataSourceProfitCentre(string code = "", string name = "", string yearID = "") {
            Code = code;
            Name = name;
            YearID = yearID;
        }
    }

    /// <summary>
    /// 29930 ADK - Profit centre/unit
    /// </summary>
    public class ProfitCentre : BaseFunctions {
        public string YearID { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string Code { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string Name { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }

        public ProfitCentre() : base(25, Api.ADK_SORT_ORDER.eCodeOfProfitCentreUnit) { }

        /// <summary>
        /// Matches on field 1, the field Code reads, not on field 0, which holds YearID. For
        /// example, FindProfitCentre("100") leaves the single pair (1, "100") in exactMatching.
        /// </summary>
        public bool FindProfitCentre(string code) {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(1, code));
            return FindExactly(exactMatching);
        }

        public override object ReturnCurrent() {
            // Argument order is code, name, year, which differs from the field order of YearID 0,
            // Code 1 and Name 2.
            return new DataSourceProfitCentre(Code, Name, YearID);
        }
    }
}
