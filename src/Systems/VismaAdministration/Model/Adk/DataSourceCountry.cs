/*
 * Copy of a country code and its text as CodesOfCountry.ReturnCurrent creates it; omitted
 * arguments become empty strings.
 */
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceCountry : DataSourceBase
    {
        public string Code { get; set; }
        public string Text { get; set; }

        public DataSourceCountry(string code = "", string text = "")
        {
            Code = code;
            Text = text;
        }
    }
}
