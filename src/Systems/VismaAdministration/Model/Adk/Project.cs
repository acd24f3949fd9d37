/*
 * Defines DataSourceProject, a snapshot of ten project values, and Project, which maps twenty
 * string properties onto fields 0 to 20 of a BaseFunctions record; field 12 has no property.
 * FindProject clears the inherited criteria, adds the code as field 0 and returns FindExactly's
 * result. ReturnCurrent then copies ten of the properties into a DataSourceProject. The customer,
 * order, reference, workplace, closure and accounts values can be read on Project but are not
 * carried into the snapshot.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk {
    public class DataSourceProject {
        public string Code { get; set; }
        public string Name { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Responsible { get; set; }
        public string Phone { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public string Note3 { get; set; }
        public string Note4 { get; set; }

        /// <summary>
        /// All ten parameters default to empty strings, so omitted trailing arguments give empty
        /// values rather than null. A caller that passes null explicitly still stores null.
        /// </summary>
        public DataSourceProject(string code = "", string name = "", string startDate = "", string endDate = "", string responsible = "", string phone = "", string note1 = "", string note2 = "", string note3 = "", string note4 = "") {
            Code = code;
            Name = name;
            StartDate = startDate;
            EndDate = endDate;
            Responsible = responsible;
            Phone = phone;
            Note1 = note1;
            Note2 = note2;
            Note3 = note3;
            Note4 = note4;
        }
    }

    /// <summary>
    /// 29970 ADK - Project
    /// </summary>
    public class Project : BaseFunctions {

        /// <summary>
        /// Properties are listed by name while their field numbers follow the record layout. A new
        /// property needs the right field number, since its position in this list has no effect.
        /// </summary>
        public string AccountsType { get { return GetFieldValueAsString(19); } set { SetFieldValueFromString(19, value); } }
        public string Code { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string Closed { get { return GetFieldValueAsString(20); } set { SetFieldValueFromString(20, value); } }
        public string ClosuerDate { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }
        public string CustomerNumber { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        public string CustomerName { get { return GetFieldValueAsString(7); } set { SetFieldValueFromString(7, value); } }
        public string CustomerOrderNumber { get { return GetFieldValueAsString(9); } set { SetFieldValueFromString(9, value); } }
        public string EndDate { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }
        public string Name { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string Note1 { get { return GetFieldValueAsString(15); } set { SetFieldValueFromString(15, value); } }
        public string Note2 { get { return GetFieldValueAsString(16); } set { SetFieldValueFromString(16, value); } }
        public string Note3 { get { return GetFieldValueAsString(17); } set { SetFieldValueFromString(17, value); } }
        public string Note4 { get { return GetFieldValueAsString(18); } set { SetFieldValueFromString(18, value); } }
        public string OurOrderNumber { get { return GetFieldValueAsString(8); } set { SetFieldValueFromString(8, value); } }
        public string Phone { get { return GetFieldValueAsString(11); } set { SetFieldValueFromString(11, value); } }
        public string Reference { get { return GetFieldValueAsString(10); } set { SetFieldValueFromString(10, value); } }
        public string Responsible { get { return GetFieldValueAsString(5); } set { SetFieldValueFromString(5, value); } }
        public string StartDate { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }
        public string Workplace1 { get { return GetFieldValueAsString(13); } set { SetFieldValueFromString(13, value); } }
        public string Workplace2 { get { return GetFieldValueAsString(14); } set { SetFieldValueFromString(14, value); } }

        public Project() : base(10, Api.ADK_SORT_ORDER.eProjectCode) { }

        /// <summary>
        /// ResetStruct runs first, then the criteria list is emptied so that only the pair (0,
        /// projcetCode) is searched. Code reads the same field 0, so a successful match is a record
        /// whose Code equals the argument.
        /// </summary>
        public bool FindProject(string projcetCode) {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, projcetCode));
            return FindExactly(exactMatching);
        }

        public override object ReturnCurrent() {
            // Arguments go by position into DataSourceProject's constructor, in that constructor's
            // parameter order. Note1 to Note4 come from fields 15 to 18.
            return new DataSourceProject(Code, Name, StartDate, EndDate, Responsible, Phone, Note1, Note2, Note3, Note4);
        }
    }
}
