/*
 * Wraps one Visma ADK article-parcel record, mapping each string property to a numbered field of
 * the record buffer handled by BaseFunctions. The stock figures are not parcel fields. They are
 * read through a private Articles instance, which is looked up again whenever the parcel row's
 * article number changes. Both search methods switch to the article-number/parcel sort order,
 * match field 0 exactly, and then switch back to the order held in iSortOrder.
 * FindAllArticlesInParcel then walks forward and turns each row into a DataSourceArticleParcel
 * snapshot via ReturnCurrent.
 */
#region

using System;
using System.Collections.Generic;
using Serilog;

#nullable disable

#endregion

namespace GalveVia.Systems.VismaAdministration.Model.Adk;

/// <summary>
/// Visma ADK "Artikelpaket"
/// </summary>
public class ArticleParcel : BaseFunctions
{
	/// <summary>
	/// Holds the article record last looked up for the stock getters, acting as a one-entry cache
	/// keyed by its own ArticleNumber.
	/// </summary>
	private Articles article = new Articles();
	/// <summary>
	/// Articlenumber
	/// </summary>
	public string ArticleNumber
	{
		get => GetFieldValueAsString(1);
        set => SetFieldValueFromString(1, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// The article is looked up only when the cached one has a different number. For example, after
	/// a read on a parcel row for article "A1", a second stock getter on the same row reuses that
	/// record, while a row for "B2" triggers FindArticle. If no article matches, "0" is returned
	/// instead of the stock value.
	/// </summary>
	public string DisposableInStock { get { if( article.ArticleNumber!=ArticleNumber ) {if( !article.FindArticle(ArticleNumber) ) return( "0" ); return( article.DisposableInStock ); } return( article.DisposableInStock); } }

	/// <summary>
	/// Parcelnumber
	/// </summary>
	public string ParcelNumber
	{
		get => GetFieldValueAsString(0);
        set => SetFieldValueFromString(0, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Quantity
	/// </summary>
	public string Quantity
	{
		get => GetFieldValueAsString(4);
        set => SetFieldValueFromString(4, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Uses the same compare-then-lookup pattern as DisposableInStock, so reading all three figures
	/// on one row costs at most one article search.
	/// </summary>
	public string QuantityInStock { get { if( article.ArticleNumber!=ArticleNumber ) {if( !article.FindArticle(ArticleNumber) ) return( "0" ); return( article.QuantityInStock ); } return( article.QuantityInStock);} }
	public string QuantityOrdered { get { if( article.ArticleNumber!=ArticleNumber ) {if( !article.FindArticle(ArticleNumber) ) return( "0" ); return( article.QuantityOrdered ); } return( article.QuantityOrdered);} }
	public string QuantityReserved { get { if( article.ArticleNumber!=ArticleNumber ) {if( !article.FindArticle(ArticleNumber) ) return( "0" ); return( article.QuantityReserved ); } return( article.QuantityReserved);} }


	/// <summary>
	/// Rownr
	/// </summary>
	public string RowNr
	{
		get => GetFieldValueAsString(6);
        set => SetFieldValueFromString(6, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Rowtype
	/// </summary>
	public string RowType
	{
		get => GetFieldValueAsString(7);
        set => SetFieldValueFromString(7, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Textfield
	/// </summary>
	public string Text
	{
		get => GetFieldValueAsString(2);
        set => SetFieldValueFromString(2, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Textfield 2
	/// </summary>
	public string Text2
	{
		get => GetFieldValueAsString(3);
        set => SetFieldValueFromString(3, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Total
	/// </summary>
	public string Total
	{
		get => GetFieldValueAsString(5);
        set => SetFieldValueFromString(5, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Write delivery note
	/// </summary>
	public string WriteDeliveryNote
	{
		get => GetFieldValueAsString(11);
        set => SetFieldValueFromString(11, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Write invoice
	/// </summary>
	public string WriteInvoice
	{
		get => GetFieldValueAsString(10);
        set => SetFieldValueFromString(10, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Write offer
	/// </summary>
	public string WriteOffer
	{
		get => GetFieldValueAsString(8);
        set => SetFieldValueFromString(8, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Write order
	/// </summary>
	public string WriteOrder
	{
		get => GetFieldValueAsString(9);
        set => SetFieldValueFromString(9, value, int.MaxValue, false, false);
    }

	/// <summary>
	/// Along with the base setup for record type 35 and the article-number/parcel sort order,
	/// registers the helper article in usedObjects.
	/// </summary>
	public ArticleParcel() : base(35, Api.ADK_SORT_ORDER.eArticleParcelArticleNrParcel) => usedObjects.Add(article);
    #region methods

    /// <summary>
    /// Positions the record through the native AdkFind call on pData and keeps its result code in
    /// error.
    /// </summary>
    protected override void UseAdkFind() => error=Api.AdkFind((IntPtr)pData);

    /// <summary>
    /// Reports whether a record with ParcelNumber (field 0) equal to parcelNr is found. The
    /// temporary sort order is undone before returning in both the found and the not-found case.
    /// </summary>
    public bool FindArticleParcel(string parcelNr)
	{
		ResetStruct();
		ChangeSortOrder( Api.ADK_SORT_ORDER.eArticleParcelArticleNrParcel, true );
		exactMatching.Clear();
		exactMatching.Add( new KeyValuePair<int, string>(0, parcelNr ));
		bool result = FindExactly(exactMatching, true, true);
		ChangeSortOrder( (Api.ADK_SORT_ORDER)iSortOrder, false );
		return( result);
	}

    /// <summary>
    /// Collects the first exact match and every following row while ParcelNumber stays equal to
    /// parcelNr. The loop stops at the first row of another parcel or when Next fails, so it relies
    /// on the active sort order keeping a parcel's rows together. With no match, the list is empty
    /// and the sort order is still restored.
    /// </summary>
    public List<DataSourceArticleParcel> FindAllArticlesInParcel(string parcelNr)
    {
        ResetStruct();
        ChangeSortOrder(Api.ADK_SORT_ORDER.eArticleParcelArticleNrParcel, true);
        exactMatching.Clear();
        exactMatching.Add(new KeyValuePair<int, string>(0, parcelNr));
        var ret = new List<DataSourceArticleParcel>();
        bool firstRead = FindExactly(exactMatching, true, true);
        if (firstRead)
        {
            do
            {
                // Each snapshot reads the stock getters, so a parcel holding three different
                // articles performs three article lookups.
                ret.Add((DataSourceArticleParcel)ReturnCurrent());
            }
            while (Next(true) && ParcelNumber == parcelNr);
        }
        ChangeSortOrder((Api.ADK_SORT_ORDER)iSortOrder, false);
        return( ret);
    }
    /// <summary>
    /// The positional order here must match the DataSourceArticleParcel constructor's parameters.
    /// The four stock values come from the helper article, not from this record.
    /// </summary>
    public override object ReturnCurrent() => new DataSourceArticleParcel(ArticleNumber, DisposableInStock, ParcelNumber, Quantity, QuantityInStock, QuantityOrdered, QuantityReserved, RowNr, RowType, Text, Text2, Total, WriteDeliveryNote, WriteInvoice, WriteOffer, WriteOrder);
    #endregion
}
