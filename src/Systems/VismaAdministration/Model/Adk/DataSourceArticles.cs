/*
 * Plain data holder for one article snapshot, filled by Articles.ReturnCurrent from the current
 * ADK record. Every value except the barcode type is kept as a nullable string, as formatted from
 * the record. The single constructor assigns every property from an optional parameter.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
	/// <summary>
	/// Adds only properties and a constructor on top of DataSourceBase.
	/// </summary>
	public class DataSourceArticles : DataSourceBase
	{
		public string? AccountingCode { get; set;}
		public string? ArticleGroup { get; set;}
		public string? ArticleName { get; set;}
		public string? ArticleNameX { get; set;}
		public string? ArticleNumber { get; set;}
		public string? BarCode { get; set;}
		/// <summary>
		/// The only non-string property; it is eEmpty when the constructor argument is omitted.
		/// </summary>
		public Api.ADK_BAR_CODE_TYPE BarCodeType { get; set;}
		public string? CodeOfUnit { get; set;}
		public string? DisposableInStock { get; set;}
		public string? EstimatedPurchasePrice { get; set;}
		public string? ExportCode { get; set;}
		public string? IsWebShopArticle { get; set;}
		public string? IsStockGoods { get; set;}
		public string? PlaceInStock { get; set;}
		public string? Price { get; set;}
		public string? PriceList { get; set;}
		public string? QuantityInStock { get; set;}
		public string? QuantityOrdered { get; set;}
		public string? SortOrder { get; set;}
		/// <summary>
		/// Articles.ReturnCurrent passes an empty string here instead of a record field.
		/// </summary>
		public string? TimeStamp { get; set; }
		public string? Volume { get; set; }
		public string? Weight { get; set;}
		public string? Parcel { get; set; }
		public string? Remark1 { get; set; }
		public string? Remark2 { get; set; }
		public string? OrderPoint { get; set; }
		public string? MinimumOrder { get; set; }
		public string? MaximumOrder { get; set; }
		public string? QuantityReserved { get; set; }
		public string? ShortName { get; set; }
		public string? Obsolete { get; set; }
		public string? SupplierNumber { get; set; }
		public string? CodeOfOrigin { get; set; }
		/// <summary>
		/// Every parameter defaults to "" rather than null. So new
		/// DataSourceArticles(articleNumber: "A1") gives empty strings elsewhere and eEmpty for the
		/// barcode type, and null is stored only when passed explicitly. The parameter order
		/// differs from the property order, so positional callers must follow this list.
		/// </summary>
		public DataSourceArticles( string? artcleGroup="", string? articleName="", string? articleNameX="", string? articleNumber="", string? barCode="", string? placeInStock="", string? price="", string? quantityInStock="", string? codeOfUnit="", string? accountingCode="", Api.ADK_BAR_CODE_TYPE barCodeType=Api.ADK_BAR_CODE_TYPE.eEmpty, string? disposableInStock="", string? estimatedPurchasePrice="", string? weight="", string? timeStamp="", string? priceList="", string? isWebShopArticle="", string? isStockGoods="", string? volume="", string? parcel="", string? remark1="", string? remark2="", string? quantityOrdered="", string? orderPoint="", string? minimumOrder="", string? maximumOrder="", string? quantityReserved="", string? shortName="", string? obsolete="", string? sortOrder="", string? supplierNumber="", string? codeOfOrigin="", string? exportCode="" )
		{
			// artcleGroup feeds ArticleGroup, and each of the 33 properties takes the parameter of
			// its counterpart name.
			ArticleGroup=artcleGroup;
			ArticleName=articleName;
			ArticleNameX=articleNameX;
			ArticleNumber=articleNumber;
			BarCode=barCode;
			PlaceInStock=placeInStock;
			Price=price;
			QuantityInStock=quantityInStock;
			CodeOfUnit=codeOfUnit;
			AccountingCode=accountingCode;
			BarCodeType=barCodeType;
			DisposableInStock=disposableInStock;
			EstimatedPurchasePrice=estimatedPurchasePrice;
			Weight=weight;
			TimeStamp=timeStamp;
			PriceList=priceList;
			IsWebShopArticle=isWebShopArticle;
			IsStockGoods=isStockGoods;
			Volume=volume;
			Parcel=parcel;
			Remark1=remark1;
			Remark2=remark2;
			QuantityOrdered=quantityOrdered;
			SortOrder=sortOrder;
			OrderPoint=orderPoint;
			MinimumOrder=minimumOrder;
			MaximumOrder=maximumOrder;
			QuantityReserved=quantityReserved;
			ShortName=shortName;
			Obsolete=obsolete;
			SupplierNumber=supplierNumber;
			CodeOfOrigin=codeOfOrigin;
			ExportCode=exportCode;
		}
	}
}
