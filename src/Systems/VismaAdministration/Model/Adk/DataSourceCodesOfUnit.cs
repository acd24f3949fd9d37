/*
 * Copy of a unit code and its text, filled by CodesOfUnit.ReturnCurrent; omitted arguments become
 * empty strings.
 */
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceCodesOfUnit : DataSourceBase
    {
        public string Code { get; set; }
        public string Text { get; set; }

        public DataSourceCodesOfUnit(string code = "", string text = "")
        {
            Code = code;
            Text = text;
        }
    }
}
