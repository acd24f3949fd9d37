/*
 * Reads and writes records in one of ten free category registers, chosen by CategoryI, each record
 * holding a category code in field 0 and a name in field 1. FindCategory positions on the record
 * whose code matches exactly. ReturnCurrent copies the current record into a
 * DataSourceFreeCategories.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class FreeCategories : BaseFunctions
    {
        /// <summary>
        /// Zero-based values that ConnectionHelper.GetFreeCategory receives to pick the register.
        /// </summary>
        public enum CategoryI
        {
            One = 0,
            Two = 1,
            Three = 2,
            Four = 3,
            Five = 4,
            Six = 5,
            Seven = 6,
            Eight = 7,
            Nine = 8,
            Ten = 9
        }

        public FreeCategories(CategoryI category) : base(ConnectionHelper.GetFreeCategory(category), Api.ADK_SORT_ORDER.eFreeCategory)
        {
            
        }

        public string Category { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string Name { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }

        public bool FindCategory(string category)
        {            
            // The struct is reset and earlier match criteria are cleared, so only the given code
            // in field 0 is matched.
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, category));
            return FindExactly(exactMatching);
        }
        override
        public object ReturnCurrent()
        {
            return new DataSourceFreeCategories(Category, Name);
        }
    }
}
