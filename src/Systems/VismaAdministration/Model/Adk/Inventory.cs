/*
 * Wraps an inventory record exposing article number, name, unit code, date and quantity fields,
 * opened with sort order eArticleNr. Quantity looks up the record's current unit on every access.
 * When the unit is found, Quantity reads or writes with that unit's decimal count, parsed from its
 * Decimals text; otherwise the base default applies. The constructor adds the CodesOfUnit lookup
 * to usedObjects.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class Inventory : BaseFunctions
    {
        private CodesOfUnit cou = new CodesOfUnit();

        public string ArticleName { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string ArticleNumber { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string CodeOfUnit { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }
        public string Date { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        public string Quantity
        {
            get
            {
                if (cou.FindUnit(CodeOfUnit))
                {
                    return GetFieldValueAsString(5, int.Parse(cou.Decimals));
                }
                else
                {
                    return GetFieldValueAsString(5);
                }           
            }
            set
            {            
                // The unit is looked up from the record's current CodeOfUnit, so the unit should
                // be set before Quantity for the new unit's decimals to apply. A Decimals value
                // that is not an integer makes int.Parse throw FormatException.
                if (cou.FindUnit(CodeOfUnit))
                {
                   SetFieldValueFromString(5, value, int.Parse(cou.Decimals));
                }
                else
                {
                   SetFieldValueFromString(5, value);
                }
            }
        } 

        public Inventory() : base(28, Api.ADK_SORT_ORDER.eArticleNr)
        {
            usedObjects.Add(cou);
        }
    }
}
