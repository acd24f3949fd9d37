/*
 * Plain holder for one price list's seven values as strings, which other code can fill once and
 * pass around without any link to the stored record.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourcePriceList
    {
        public string ChangeDate { get; set; }
        public string Code { get; set; }
        public string CurrencyCode { get; set; }
        public string LanguageCode { get; set; }
        public string Note { get; set; }
        public string Text { get; set; }
        public string Vat { get; set; }

        /// <summary>
        /// Every parameter defaults to an empty string, and text is third in the parameter list
        /// although Text comes last among the properties, so positional callers must follow this
        /// order.
        /// </summary>
        public DataSourcePriceList(string changeDate = "", string code = "", string text = "", string currencyCode = "", string languageCode = "", string note = "", string vat = "")
        {
            this.ChangeDate = changeDate;
            this.Code = code;
            this.CurrencyCode = currencyCode;
            this.LanguageCode = languageCode;
            this.Note = note;
            this.Text = text;
            this.Vat = vat;
        }
    }
}
