/*
 * Holds a category code and its name as plain strings, both defaulting to empty strings.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceFreeCategories
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public DataSourceFreeCategories(string category = "", string name = "")
        {
            Category = category;
            Name = name;
        }
    }
}
