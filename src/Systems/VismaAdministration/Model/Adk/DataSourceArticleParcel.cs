/*
 * Holds one article parcel row as plain strings, filled through the constructor or the setters. It
 * does no checking or conversion of its own.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
	public class DataSourceArticleParcel : DataSourceBase
	{
		public string ArticleNumber { get; set; }
		public string DisposableInStock { get; set; }
		public string ParcelNumber { get; set; }
		public string Quantity { get; set; }
		public string QuantityInStock { get; set; }
		public string QuantityOrdered { get; set; }
		public string QuantityReserved { get; set; }
		public string RowNr { get; set; }
		public string RowType { get; set; }
		public string Text { get; set; }
		public string Text2 { get; set; }
		public string Total { get; set; }
		public string WriteDeliveryNote { get; set; }
		public string WriteInvoice { get; set; }
		public string WriteOffer { get; set; }
		public string WriteOrder { get; set; }

		/// <summary>
		/// Every parameter defaults to an empty string, so an omitted value becomes "" rather than
		/// null. Parameters follow the property declaration order, and because all of them are
		/// strings, positional callers can swap two of them without any compile error.
		/// </summary>
		public DataSourceArticleParcel(string articleNumber = "", string disposableInStock = "",
			string parcelNumber = "", string quantity = "",
			string quantityInStock = "", string quantityOrdered = "",
			string quantityReserved = "", string rowNr = "",
			string rowType = "", string text = "", string text2 = "",
			string total = "", string writeDeliveryNote = "", string writeInvoice = "",
			string writeOffer = "", string writeOrder = "")
		{
			this.ArticleNumber = articleNumber;
			this.DisposableInStock = disposableInStock;
			this.ParcelNumber = parcelNumber;
			this.Quantity = quantity;
			this.QuantityInStock = quantityInStock;
			this.QuantityOrdered = quantityOrdered;
			this.QuantityReserved = quantityReserved;
			this.RowNr = rowNr;
			this.RowType = rowType;
			this.Text = text;
			this.Text2 = text2;
			this.Total = total;
			this.WriteDeliveryNote = writeDeliveryNote;
			this.WriteInvoice = writeInvoice;
			this.WriteOffer = writeOffer;
			this.WriteOrder = writeOrder;
		}
	}
}
