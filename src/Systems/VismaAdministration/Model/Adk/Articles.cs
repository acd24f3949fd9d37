/*
 * Wraps one Visma ADK article record; each property reads or writes a numbered field of the record
 * buffer handled by BaseFunctions, mostly as strings. The quantity fields for stock, reservations
 * and orders are formatted with the decimal count of the article's unit. A private CodesOfUnit
 * instance looks that count up from CodeOfUnit on every access. Each find method temporarily
 * switches to the sort order that fits its key field, matches that one field exactly, and returns
 * to the order held in iSortOrder. ReturnCurrent copies the current record into a
 * DataSourceArticles snapshot.
 */
#region

using System;
using System.Collections.Generic;
using Serilog;

#nullable disable

#endregion

namespace GalveVia.Systems.VismaAdministration.Model.Adk;

/// <summary>
/// Visma ADK "Artiklar".
/// <para lang="en">Articles.</para>
/// </summary>
public class Articles : BaseFunctions
{
	/// <summary>
	/// Unit lookup used only by the quantity properties to get the decimal count for CodeOfUnit;
	/// both constructors register it in usedObjects.
	/// </summary>
	private CodesOfUnit cou = new CodesOfUnit();
	/// <summary>
	/// Accounting code
	/// </summary>
	public string AccountingCode
	{
		get => GetFieldValueAsString(5);
        set => SetFieldValueFromString(5, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Accumulated quantity last year
	/// </summary>
	public string AccumulatedQuantityLastYear
	{
		get => GetFieldValueAsString(35);
        set => SetFieldValueFromString(35, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Accumulated quantity this year
	/// </summary>
	public string AccumulatedQuantityThisYear
	{
		get => GetFieldValueAsString(34);
        set => SetFieldValueFromString(34, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Article group
	/// </summary>
	public string ArticleGroup
	{
		get => GetFieldValueAsString(4);
        set => SetFieldValueFromString(4, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Article name
	/// </summary>
	public string ArticleName
	{
		get => GetFieldValueAsString(1);
        set => SetFieldValueFromString(1, value, int.MaxValue, true, false);
    }

	/// <summary>
	/// Article name 2
	/// </summary>
	public string ArticleNameX
	{
		get => GetFieldValueAsString(2);
        set => SetFieldValueFromString(2, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Article number
	/// </summary>
	public string ArticleNumber
	{
		// Field 0 is the key FindArticle matches on; ArticleParcel also compares it to decide
		// whether a new lookup is needed.
		get => GetFieldValueAsString(0);
        set => SetFieldValueFromString(0, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Article type
	/// </summary>
	public string ArticleType
	{
		get => GetFieldValueAsString(74);
        set => SetFieldValueFromString(74, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Barcode
	/// </summary>
	public string BarCode
	{
		get => GetFieldValueAsString(67);
        set => SetFieldValueFromString(67, value, int.MaxValue, false, false);
    }

	/// <summary>
	//Barcodetype
	/// </summary>
	public Api.ADK_BAR_CODE_TYPE BarCodeType
	{
		// Field 68 is read as a double with AdkGetDouble and cast to the enum, so a stored 3.0
		// becomes the enum member whose value is 3.
		get
		{
			double value=0;
			Api.AdkGetDouble((IntPtr)pData, 68, ref value);
			return( (Api.ADK_BAR_CODE_TYPE)value);
		}

		// Stores the enum's int value through AdkSetDouble, mirroring the getter's numeric form.
		set => Api.AdkSetDouble((IntPtr)pData, 68, (int)value);
    }

	/// <summary>
	/// Code of origin
	/// </summary>
	public string CodeOfOrigin
	{
		get => GetFieldValueAsString(73);
        set => SetFieldValueFromString(73, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Code of unit
	/// </summary>
	public string CodeOfUnit
	{
		// Every quantity property below passes this value to the unit lookup, so its decimal
		// formatting depends on it.
		get => GetFieldValueAsString(7);
        set => SetFieldValueFromString(7, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Estimated cargo fee
	/// </summary>
	public string EstimatedCargoFee
	{
		get => GetFieldValueAsString(40);
        set => SetFieldValueFromString(40, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Estimated other
	/// </summary>
	public string EstimatedOther
	{
		get => GetFieldValueAsString(41);
        set => SetFieldValueFromString(41, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Estimated purchaseprice
	/// </summary>
	public string EstimatedPurchasePrice
	{
		get => GetFieldValueAsString(39);
        set => SetFieldValueFromString(39, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Export code
	/// </summary>
	public string ExportCode
	{
		get => GetFieldValueAsString(28);
        set => SetFieldValueFromString(28, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Image path
	/// </summary>
	public string ImagePath
	{
		get => GetFieldValueAsString(72);
        set => SetFieldValueFromString(72, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Is webshop article
	/// </summary>
	public string IsWebShopArticle
	{
		get => GetFieldValueAsString(71);
        set => SetFieldValueFromString(71, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Is stock goods
	/// </summary>
	public string IsStockGoods
	{
		get => GetFieldValueAsString(6);
        set => SetFieldValueFromString(6, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Minimum order
	/// </summary>
	public string MinimumOrder
	{
		get => GetFieldValueAsString(12);
        set => SetFieldValueFromString(12, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Maximum order
	/// </summary>
	public string MaximumOrder
	{
		get => GetFieldValueAsString(13);
        set => SetFieldValueFromString(13, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Obsolete
	/// </summary>
	public string Obsolete
	{
		get => GetFieldValueAsString(38);
        set => SetFieldValueFromString(38, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Order point
	/// </summary>
	public string OrderPoint
	{
		get => GetFieldValueAsString(11);
        set => SetFieldValueFromString(11, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Parcel
	/// </summary>
	public string Parcel
	{
		get => GetFieldValueAsString(69);
        set => SetFieldValueFromString(69, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Place in stock
	/// </summary>
	public string PlaceInStock
	{
		get => GetFieldValueAsString(16);
        set => SetFieldValueFromString(16, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Price
	/// </summary>
	public string Price
	{
		get => GetFieldValueAsString(45);
        set => SetFieldValueFromString(45, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Pricelist
	/// </summary>
	public string PriceList
	{
		get => GetFieldValueAsString(44);
        set => SetFieldValueFromString(44, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Quantity in stock
	/// </summary>
	public string QuantityInStock
	{
		// Looks up the unit on each read. When a unit is found, its Decimals string is parsed and
		// passed as the decimal count, so Decimals "2" formats field 9 with two decimals.
		// int.Parse throws FormatException if Decimals is not a whole number. Without a matching
		// unit, the field is read with the default formatting.
		get
		{
			if( cou.FindUnit(CodeOfUnit) )
				return( GetFieldValueAsString(9, int.Parse(cou.Decimals)));
			return( GetFieldValueAsString(9));
		}

		// Writes use the same unit-based decimal count. Without a matching unit, int.MaxValue is
		// passed, as for the plain string fields.
		set
		{
			if( cou.FindUnit(CodeOfUnit) )
				SetFieldValueFromString(9, value, int.Parse(cou.Decimals), false, false);
			else
				SetFieldValueFromString(9, value, int.MaxValue, false, false);
        }
	}

	/// <summary>
	/// Quantity reserved
	/// </summary>
	public string QuantityReserved
	{
		// Same unit-dependent formatting as QuantityInStock, applied to field 10.
		get
		{
			if( cou.FindUnit(CodeOfUnit) )
				return( GetFieldValueAsString(10, int.Parse(cou.Decimals)));
			return( GetFieldValueAsString(10));
		}

	    set
	    {
	        if (cou.FindUnit(CodeOfUnit))
	            SetFieldValueFromString(10, value, int.Parse(cou.Decimals), false, false);
	        else
	            SetFieldValueFromString(10, value, int.MaxValue, false, false);
	    }
    }

	/// <summary>
	/// Quantity ordered
	/// </summary>
	public string QuantityOrdered
	{
		// Same unit-dependent formatting, applied to field 14.
		get
		{
			if( cou.FindUnit(CodeOfUnit) )
				return( GetFieldValueAsString(14, int.Parse(cou.Decimals)));
			return( GetFieldValueAsString(14));
		}

	    set
	    {
	        if (cou.FindUnit(CodeOfUnit))
	            SetFieldValueFromString(14, value, int.Parse(cou.Decimals), false, false);
	        else
	            SetFieldValueFromString(14, value, int.MaxValue, false, false);
	    }
    }

	/// <summary>
	/// Sort order
	/// </summary>
	public string SortOrder
	{
		// Reads and writes field 8, the same field as SortingConcept, so setting either one
		// changes both.
		get => GetFieldValueAsString(8);
        set => SetFieldValueFromString(8, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Remark 1
	/// </summary>
	public string Remark1
	{
		get => GetFieldValueAsString(29);
        set => SetFieldValueFromString(29, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Remark 2
	/// </summary>
	public string Remark2
	{
		get => GetFieldValueAsString(30);
        set => SetFieldValueFromString(30, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Short name
	/// </summary>
	public string ShortName
	{
		get => GetFieldValueAsString(3);
        set => SetFieldValueFromString(3, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Sorting concept
	/// </summary>
	public string SortingConcept
	{
		get => GetFieldValueAsString(8);
        set => SetFieldValueFromString(8, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Stockvalue
	/// </summary>
	public string StockValue
	{
		get => GetFieldValueAsString(42);
        set => SetFieldValueFromString(42, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Supplier number
	/// </summary>
	public string SupplierNumber
	{
		get => GetFieldValueAsString(19);
        set => SetFieldValueFromString(19, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Volume
	/// </summary>
	public string Volume
	{
		get => GetFieldValueAsString(18);
        set => SetFieldValueFromString(18, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Weight
	/// </summary>
	public string Weight
	{
		get => GetFieldValueAsString(17);
        set => SetFieldValueFromString(17, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Date of delivery
	/// </summary>
	public string TimeOfDelivery
	{
		get => GetFieldValueAsString(15);
        set => SetFieldValueFromString(15, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Disposable in stock
	/// </summary>
	public string DisposableInStock
	{
		// Unlike the quantity properties, field 47 is read and written without a unit-based
		// decimal count.
		get => GetFieldValueAsString(47);
        set => SetFieldValueFromString(47, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Both constructors set up the eArtikel record sorted by article number and register cou; the
	/// second also passes goFirst on to the base class.
	/// </summary>
	public Articles() : base((int)Api.ADK_STRUCTS.eArtikel, Api.ADK_SORT_ORDER.eArticleNr) => usedObjects.Add( cou );
    public Articles(bool goFirst) : base((int)Api.ADK_STRUCTS.eArtikel, Api.ADK_SORT_ORDER.eArticleNr, goFirst) => usedObjects.Add( cou );
    #region methods
    /// <summary>
    /// Matches articleNr exactly against field 0 under the article-number order and reports whether
    /// a record was found. The key field index is the field the chosen sort order is named for, a
    /// pairing repeated in the two methods below. The order from iSortOrder is restored whether or
    /// not the search succeeds.
    /// </summary>
    public bool FindArticle(string articleNr)
	{
		ResetStruct();
		ChangeSortOrder( Api.ADK_SORT_ORDER.eArticleNr, true );
		exactMatching.Clear();
		exactMatching.Add( new KeyValuePair<int, string>(0, articleNr) );
		bool result = FindExactly(exactMatching, true, false);
		ChangeSortOrder( (Api.ADK_SORT_ORDER)iSortOrder, false );
		return( result);
	}

	/// <summary>
	/// Same search, keyed on ArticleName (field 1) under the article-name order.
	/// </summary>
	public bool FindArticleName(string articleName)
	{
		ResetStruct();
		ChangeSortOrder( Api.ADK_SORT_ORDER.eArticleName, true );
		exactMatching.Clear();
		exactMatching.Add( new KeyValuePair<int, string>(1, articleName ));
		bool result = FindExactly(exactMatching, true, false);
		ChangeSortOrder( (Api.ADK_SORT_ORDER)iSortOrder, false );
		return( result);
	}

	/// <summary>
	/// Same search, keyed on BarCode (field 67) under the barcode order.
	/// </summary>
	public bool FindArticleBarCode(string articleBarCode)
	{
		ResetStruct();
		ChangeSortOrder( Api.ADK_SORT_ORDER.eArticleBarCode, true );
		exactMatching.Clear();
		exactMatching.Add( new KeyValuePair<int, string>(67, articleBarCode ));
		bool result = FindExactly(exactMatching, true, false);
		ChangeSortOrder( (Api.ADK_SORT_ORDER)iSortOrder, false );
		return( result);
	}
	/// <summary>
	/// Arguments through weight are positional and must follow the DataSourceArticles parameter
	/// order. The positional ones after timeStamp sit in their own parameter slots. timeStamp and
	/// every named argument from orderPoint on are passed as empty strings, so snapshots carry ""
	/// for OrderPoint, ShortName, SupplierNumber and the rest, even though this class reads those
	/// fields. QuantityInStock and QuantityOrdered each run a unit lookup, so one snapshot costs
	/// two unit searches.
	/// </summary>
	public override object ReturnCurrent() => new DataSourceArticles(ArticleGroup, ArticleName, ArticleNameX, ArticleNumber, BarCode, PlaceInStock, Price, QuantityInStock, CodeOfUnit, AccountingCode, BarCodeType, DisposableInStock, EstimatedPurchasePrice, Weight, timeStamp: "", PriceList, IsWebShopArticle, IsStockGoods, Volume, Parcel, Remark1, Remark2, QuantityOrdered, orderPoint: "", minimumOrder: "", maximumOrder: "", quantityReserved: "", shortName: "", obsolete: "", sortOrder: "", supplierNumber: "", codeOfOrigin: "", exportCode: "");
	#endregion
}
