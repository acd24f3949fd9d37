/*
 * Plain holder for a delivery terms code and its text, both defaulting to empty strings.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceDeliveryTerms
    {
        public string Code { get; set; }
        public string Text { get; set; }

        public DataSourceDeliveryTerms(string code = "", string text = "")
        {
            Code = code;
            Text = text;
        }
    }
}
