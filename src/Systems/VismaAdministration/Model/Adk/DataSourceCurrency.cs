/*
 * Copy of a currency code and its text as CodesOfCurrency.ReturnCurrent creates it; omitted
 * arguments become empty strings.
 */
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceCurrency : DataSourceBase
    {
        public string Code { get; set; }
        public string Text { get; set; }

        public DataSourceCurrency(string code = "", string text = "")
        {
            Code = code;
            Text = text;
        }
    }
}
