/*
 * Defines DataSourcePurchasePrice, an eleven-value snapshot, and PurchasePrice, which maps ten
 * properties onto fields 0 to 9 of a BaseFunctions record opened with the
 * ePurchasePriceArticleNrAll sort order. The class has no find method of its own, and
 * ReturnCurrent copies the ten fields into a snapshot.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk {

    public class DataSourcePurchasePrice {
        public string ArticleNumber { get; set; }
        public string BasePrice { get; set; }
        public string Changed { get; set; }
        public string ChangedDate { get; set; }
        public string NewPrice { get; set; }
        public string Percent { get; set; }
        public string Price { get; set; }
        public string Quantity { get; set; }
        public string SupplierArticleNumber { get; set; }
        public string SupplierNumber { get; set; }
        /// <summary>
        /// No PurchasePrice field matches TimeStamp, and ReturnCurrent always passes an empty
        /// string for it, so it is non-empty only when a caller sets it.
        /// </summary>
        public string TimeStamp { get; set; }

        /// <summary>
        /// Takes eleven string parameters, each defaulting to empty. Because every one is a string,
        /// positional calls must keep this exact order or the values land in the wrong properties.
        /// </summary>
        public DataSourcePurchasePrice(string articleNumber = "", string basePrice = "", string changed = "", string changedDate = "", string newPrice = "", string percent = "", string price = "", string quantity = "", string supplierArticleNumber = "", string supplierNumber = "", string timeStamp = "") {
            ArticleNumber = articleNumber;
            BasePrice = basePrice;
            Changed = changed;
            ChangedDate = changedDate;
            NewPrice = newPrice;
            Percent = percent;
            Price = price;
            Quantity = quantity;
            SupplierArticleNumber = supplierArticleNumber;
            SupplierNumber = supplierNumber;
            TimeStamp = timeStamp;
        }
    }

    /// <summary>
    /// 30510 ADK - Purchaseprice
    /// </summary>
    public class PurchasePrice : BaseFunctions {
        public string ArticleNumber { get { return GetFieldValueAsString(0); } set { SetFieldValueFromString(0, value); } }
        public string BasePrice { get { return GetFieldValueAsString(5); } set { SetFieldValueFromString(5, value); } }
        public string Changed { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        public string ChangedDate { get { return GetFieldValueAsString(7); } set { SetFieldValueFromString(7, value); } }
        public string NewPrice { get { return GetFieldValueAsString(8); } set { SetFieldValueFromString(8, value); } }
        public string Percent { get { return GetFieldValueAsString(9); } set { SetFieldValueFromString(9, value); } }
        /// <summary>
        /// Price reads field 3, Quantity field 2 and SupplierNumber field 1, so the field numbering
        /// does not follow the snapshot's property order.
        /// </summary>
        public string Price { get { return GetFieldValueAsString(3); } set { SetFieldValueFromString(3, value); } }
        public string Quantity { get { return GetFieldValueAsString(2); } set { SetFieldValueFromString(2, value); } }
        public string SupplierArticleNumber { get { return GetFieldValueAsString(4); } set { SetFieldValueFromString(4, value); } }
        public string SupplierNumber { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }

        public PurchasePrice() : base(38, Api.ADK_SORT_ORDER.ePurchasePriceArticleNrAll) { }

        public override object ReturnCurrent() {
            // Passes the ten fields in the constructor's parameter order and "" for timeStamp. For
            // example, a record whose Price field holds "10" yields a snapshot with Price "10" and
            // an empty TimeStamp.
            return new DataSourcePurchasePrice(ArticleNumber, BasePrice, Changed, ChangedDate, NewPrice, Percent, Price, Quantity, SupplierArticleNumber, SupplierNumber, "");
        }
    }
}
