/*
 * Gives named string access to a price record's seven fields, 0 to 6, through the base accessors.
 * ReturnCurrent copies the current record into a detached DataSourcePrice.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DataSourcePrice
    {
        public string PriceList { get; set; }
        public string ArticleNr { get; set; }
        public string Quantity { get; set; }
        public string ArticlePrice { get; set; }
        public string BasePrice { get; set; }
        public string Percent { get; set; }
        public string DateOfChange { get; set; }
        public string TimeStamp { get; set; }

        /// <summary>
        /// Every value defaults to an empty string. The parameter order matches the order of the
        /// properties above.
        /// </summary>
        public DataSourcePrice(string priceList = "", string articleNr = "", string quantity = "", string articlePrice = "", string basePrice = "", string percent = "", string dateOfChange = "", string timeStamp = "")
        {
            this.PriceList = priceList;
            this.ArticleNr = articleNr;
            this.Quantity = quantity;
            this.ArticlePrice = articlePrice;
            this.BasePrice = basePrice;
            this.Percent = percent;
            this.DateOfChange = dateOfChange;
            this.TimeStamp = timeStamp;
        }

    }

    /// <summary>
    /// Each property maps to one fixed field index from 0 to 6, and no index is used twice.
    /// </summary>
    public class Price : BaseFunctions
    {
        public string ArticleNr
        {
            get
            {
                return GetFieldValueAsString(1);
            }
            set
            {
                SetFieldValueFromString(1, value, int.MaxValue, false);
            }
        }

        public string ArticlePrice
        {
            get
            {
                return GetFieldValueAsString(3);
            }
            set
            {
                SetFieldValueFromString(3, value, int.MaxValue, false);
            }
        }

        public string BasePrice
        {
            get
            {
                return GetFieldValueAsString(4);
            }
            set
            {
                SetFieldValueFromString(4, value, int.MaxValue, false);
            }
        }

        public string DateOfChange
        {
            get
            {
                return GetFieldValueAsString(6);
            }
            set
            {
                SetFieldValueFromString(6, value, int.MaxValue, false);
            }
        }

        public string Percent
        {
            get
            {
                return GetFieldValueAsString(5);
            }
            set
            {
                SetFieldValueFromString(5, value, int.MaxValue, false);
            }
        }

        public string PriceList
        {
            get
            {
                return GetFieldValueAsString(0);
            }
            set
            {
                SetFieldValueFromString(0, value, int.MaxValue, false);
            }
        }

        public string Quantity
        {
            get
            {
                return GetFieldValueAsString(2);
            }
            set
            {
                SetFieldValueFromString(2, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Passes 37 and price-by-article sorting to the base.
        /// </summary>
        public Price() :
            base(37, Api.ADK_SORT_ORDER.ePriceArticleNr)
        { }

        public override object ReturnCurrent()
        {
            // Passes seven positional values, so TimeStamp takes its default empty string.
            // PriceList is first and DateOfChange last, matching the DataSourcePrice parameter
            // order.
            return new DataSourcePrice(this.PriceList, ArticleNr, Quantity, ArticlePrice, BasePrice, Percent, DateOfChange);
        }
    }
}
