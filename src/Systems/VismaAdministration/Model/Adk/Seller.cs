/*
 * Defines DataSourceSeller, a five-value snapshot, and Seller, which maps five properties onto
 * fields 0 to 4 of a BaseFunctions record. FindSeller searches on the sign in field 0, and
 * ReturnCurrent copies all five fields into a snapshot in field order.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk {
    public class DataSourceSeller {
        public string Sign { get; set; }
        public string Name { get; set; }
        public string IsSeller { get; set; }
        public string IsRef { get; set; }
        public string IsAttest { get; set; }

        /// <summary>
        /// All five parameters default to empty strings, so leaving out the trailing flags gives
        /// empty values, not nulls.
        /// </summary>
        public DataSourceSeller(string sign = "", string name = "", string isSeller = "", string isRef = "", string isAttest = "") {
            Sign = sign;
            Name = name;
            IsSeller = isSeller;
            IsRef = isRef;
            IsAttest = isAttest;
        }
    }

    /// <summary>
    /// 29940 - ADK - Seller
    /// </summary>
    public class Seller : BaseFunctions {
        public string Sign { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string Name { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string IsSeller { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }
        public string IsRef { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }
        /// <summary>
        /// Named IsAtt here but passed to the snapshot's isAttest parameter, so both names refer to
        /// the same field 4.
        /// </summary>
        public string IsAtt { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }

        public Seller() : base(20, Api.ADK_SORT_ORDER.eCodeOfSeller) { }

        /// <summary>
        /// Clears any leftover criteria before adding (0, sign), so one call's match does not
        /// narrow the next. It returns FindExactly's result unchanged.
        /// </summary>
        public bool FindSeller(string sign) {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, sign));
            return FindExactly(exactMatching);
        }

        public override object ReturnCurrent() {
            return new DataSourceSeller(Sign, Name, IsSeller, IsRef, IsAtt);
        }
    }
}
