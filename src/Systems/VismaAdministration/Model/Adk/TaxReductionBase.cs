/*
 * Base mapping for tax reduction records: document number, identity number, name, applied amount
 * and type, each tied to one numbered field of the current record. The caller passes the database
 * number and sort order to the constructor, so the same field map serves whichever table is
 * opened.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class TaxReductionBase : BaseFunctions
    {
        public string AppliedAmount
        {
            get { return GetFieldValueAsString(3); }
            set { SetFieldValueFromString(3, value, int.MaxValue, false); }
        }

        public string DocumentNumber
        {
            get { return GetFieldValueAsString(0); }
            set { SetFieldValueFromString(0, value, int.MaxValue, false); }
        }

        public string PersonalIdentityNumber
        {
            get { return GetFieldValueAsString(1); }
            set { SetFieldValueFromString(1, value, int.MaxValue, false); }
        }

        public string Name
        {
            get { return GetFieldValueAsString(2); }
            set { SetFieldValueFromString(2, value, int.MaxValue, false); }
        }

        public string Type
        {
            get { return GetFieldValueAsString(10); }
            set { SetFieldValueFromString(10, value, int.MaxValue, false); }
        }

        /// <summary>
        /// Both arguments go straight to BaseFunctions. This class adds no database number of its
        /// own.
        /// </summary>
        public TaxReductionBase(int iDb, Api.ADK_SORT_ORDER sortorder) : base(iDb, sortorder) { }
    }
}
