/*
 * Maps way-of-delivery records, each a code and a text, from the ADK and finds one by exact code.
 * ReturnCurrent copies the current record into a DataSourceWayOfDelivery, whose constructor
 * defaults both values to empty strings.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourceWayOfDelivery
    {
        public string Code { get; set; }
        public string Text { get; set; }

        public DataSourceWayOfDelivery(string code="", string text="")
        {
            this.Code = code;
            this.Text = text;

        }
    }

    public class WayOfDelivery : BaseFunctions
    {
        public string Code
        {
            get { return GetFieldValueAsString(0); }                
            set { SetFieldValueFromString(0, value); }
        }

        public string Text
        {
            get { return GetFieldValueAsString(1); }
            set { SetFieldValueFromString(1, value); }
        }

        public WayOfDelivery() : base(14, Api.ADK_SORT_ORDER.eCodeOfWayOfDelivery) { }

        /// <summary>
        /// exactMatching is cleared first so no key from an earlier search remains. Unlike
        /// SupplierInvoice.FindDocumentNr, no rows are loaded afterwards.
        /// </summary>
        public bool FindWayOfDelivery(string deliveryCode)
        {
            ResetStruct();
            exactMatching.Clear();
            exactMatching.Add(new KeyValuePair<int, string>(0, deliveryCode));
            return FindExactly(exactMatching);
        }

        public override object ReturnCurrent()
        {            
            return new DataSourceWayOfDelivery(Code, Text);
        }
    }

}
