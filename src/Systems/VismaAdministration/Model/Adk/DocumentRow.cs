/*
 * Holds one document row as plain strings, apart from the record it came from, and keeps enough
 * state to tell which fields were edited. Every public string setter sets RecordChanged, and
 * initialValues keeps a per-field snapshot keyed by property name.
 * DocumentRowBaseFunction.GetRowAsDocumentRow fills both and then clears RecordChanged.
 * SetRowFromDocumentRow writes back only the fields whose current value differs from the snapshot.
 * The constructor assigns backing fields directly rather than through the setters, so a new row
 * starts with RecordChanged false.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DocumentRow : DataSourceBase
    {
        /// <summary>
        /// Set true by every string property setter, even when the same text is assigned again.
        /// ResetInitialValues leaves it alone, so callers clear it themselves, as
        /// GetRowAsDocumentRow does after filling a row.
        /// </summary>
        public bool RecordChanged { get; set; }

        /// <summary>
        /// The defaults match the snapshot that ResetInitialValues builds: empty strings, except
        /// LabourCost, NoteOfOutstandingOrders, PinBooking, Print and Print2, which start as
        /// "False". Keeping the two in step means an untouched new row equals its snapshot field by
        /// field, so SetRowFromDocumentRow writes nothing for it.
        /// </summary>
        public DocumentRow()
        {
            RecordChanged = false;

            _articleNumber = "";
            _articleQuantityInStock = "";
            _articleQuantityOrdered = "";
            _barCode = "";
            _batchNumber = "";
            _bestBefore = "";
            _codeOfUnit = "";
            
            _connectionDocument = "";
            _connectionRow = "";
            _connectionType = "";
            _contributionMargin = "";
            _date2 = "";
            _deliveryDate = "";
            _discount = "";
            _discountFlag = "";
            _fromDocument = "";
            _fromDocumentRow = "";
            _fromDocumentType = "";
            _labourCost = "False";
            _noteOfOutstandingOrders = "False";
            _numPinBooking = "";
            _pinBooking = "False";
            _print = "False";
            _print2 = "False";
            _price2 = "";
            _profitCentre = "";
            _project = "";
            _QTBooking = "";
            _quantity1 = "";
            _quantity2 = "";
            _quantity3 = "";
            _rowAccount = "";
            _rowAmount = "";
            _rowAmountDomesticCurrency = "";
            _rowNumber = "";
            _rowPriceEach = "";
            _rowText = "";
            _rowType = "";
            _serialNumber = "";
            _supplierArticleNumber = "";
            _vatCode = "";

            // The snapshot is built last, after the fields. This call also zeroes
            // _internalRowNumber.
            ResetInitialValues();
        }


        /// <summary>
        /// All backing fields are strings except _internalRowNumber, so quantities, prices, dates
        /// and flags are kept as the text the record accessors return.
        /// </summary>
        private string _articleNumber;
        private string _articleQuantityInStock;
        private string _articleQuantityOrdered;
        private string _barCode;
        private string _batchNumber;
        private string _bestBefore;
        private string _codeOfUnit;
        private string _connectionDocument;
        private string _connectionRow;
        private string _connectionType;
        private string _contributionMargin;
        private string _date2;
        private string _deliveryDate;
        private string _discount;
        private string _discountFlag;
        private string _fromDocument;
        private string _fromDocumentRow;
        private string _fromDocumentType;
        private int _internalRowNumber;
        private string _labourCost;
        private string _noteOfOutstandingOrders;
        private string _numPinBooking;
        private string _pinBooking;
        private string _rowPriceEach;
        private string _price2;
        private string _print;
        private string _print2;
        private string _profitCentre;
        private string _project;
        private string _QTBooking;
        private string _quantity1;
        private string _quantity2;
        private string _quantity3;
        private string _rowAccount;
        private string _rowAmount;
        private string _rowAmountDomesticCurrency;
        private string _rowNumber;
        private string _rowText;
        private string _rowType;
        private string _serialNumber;
        private string _supplierArticleNumber;
        private string _vatCode;

        /// <summary>
        /// Each setter stores the value and marks the row changed without comparing it with the old
        /// value.
        /// </summary>
        public string ArticleNumber { get { return _articleNumber; } set { _articleNumber = value; RecordChanged = true; } }
        /// <summary>
        /// ArticleQuantityInStock and ArticleQuantityOrdered have no entry in initialValues.
        /// GetRowAsDocumentRow fills them from the article register, and SetRowFromDocumentRow
        /// never writes them back.
        /// </summary>
        public string ArticleQuantityInStock { get { return _articleQuantityInStock; } set { _articleQuantityInStock = value; RecordChanged = true; } }
        public string ArticleQuantityOrdered { get { return _articleQuantityOrdered; } set { _articleQuantityOrdered = value; RecordChanged = true; } }
        public string BarCode { get { return _barCode; } set { _barCode = value; RecordChanged = true; } }
        public string BatchNumber { get { return _batchNumber; } set { _batchNumber = value; RecordChanged = true; } }
        public string BestBefore { get { return _bestBefore; } set { _bestBefore = value; RecordChanged = true; } }
        public string CodeOfUnit { get { return _codeOfUnit; } set { _codeOfUnit = value; RecordChanged = true; } }
        public string ConnectionDocument { get { return _connectionDocument; } set { _connectionDocument = value; RecordChanged = true; } }
        public string ConnectionRow { get { return _connectionRow; } set { _connectionRow = value; RecordChanged = true; } }
        public string ConnectionType { get { return _connectionType; } set { _connectionType = value; RecordChanged = true; } }
        public string ContributionMargin { get { return _contributionMargin; } set { _contributionMargin = value; RecordChanged = true; } }
        public string Date2 { get { return _date2; } set { _date2 = value; RecordChanged = true; } }
        public string DeliveryDate { get { return _deliveryDate; } set { _deliveryDate = value; RecordChanged = true; } }
        public string Discount { get { return _discount; } set { _discount = value; RecordChanged = true; } }
        public string DiscountFlag { get { return _discountFlag; } set { _discountFlag = value; RecordChanged = true; } }
        public string FromDocument { get { return _fromDocument; } set { _fromDocument = value; RecordChanged = true; } }
        public string FromDocumentRow { get { return _fromDocumentRow; } set { _fromDocumentRow = value; RecordChanged = true; } }
        public string FromDocumentType { get { return _fromDocumentType; } set { _fromDocumentType = value; RecordChanged = true; } }
        /// <summary>
        /// The only property that leaves RecordChanged untouched. It carries the row index given to
        /// GetRowAsDocumentRow, not a record field.
        /// </summary>
        public int InternalRowNumber { get { return _internalRowNumber; } set { _internalRowNumber = value; } }
        public string LabourCost { get { return _labourCost; } set { _labourCost = value; RecordChanged = true; } }
        public string NoteOfOutstandingOrders { get { return _noteOfOutstandingOrders; } set { _noteOfOutstandingOrders = value; RecordChanged = true; } }
        public string NumPinBooking { get { return _numPinBooking; } set { _numPinBooking = value; RecordChanged = true; } }
        public string PinBooking { get { return _pinBooking; } set { _pinBooking = value; RecordChanged = true; } }
        /// <summary>
        /// Backed by _rowPriceEach, but its snapshot key is "PriceEach", the property name, as with
        /// every other key.
        /// </summary>
        public string PriceEach { get { return _rowPriceEach; } set { _rowPriceEach = value; RecordChanged = true; } }
        public string Price2 { get { return _price2; } set { _price2 = value; RecordChanged = true; } }
        public string Print { get { return _print; } set { _print = value; RecordChanged = true; } }
        public string Print2 { get { return _print2; } set { _print2 = value; RecordChanged = true; } }
        public string ProfitCentre { get { return _profitCentre; } set { _profitCentre = value; RecordChanged = true; } }
        public string Project { get { return _project; } set { _project = value; RecordChanged = true; } }
        public string QTBooking { get { return _QTBooking; } set { _QTBooking = value; RecordChanged = true; } }
        public string Quantity1 { get { return _quantity1; } set { _quantity1 = value; RecordChanged = true; } }
        public string Quantity2 { get { return _quantity2; } set { _quantity2 = value; RecordChanged = true; } }
        public string Quantity3 { get { return _quantity3; } set { _quantity3 = value; RecordChanged = true; } }
        public string RowAccount { get { return _rowAccount; } set { _rowAccount = value; RecordChanged = true; } }
        public string RowAmount { get { return _rowAmount; } set { _rowAmount = value; RecordChanged = true; } }
        public string RowAmountDomesticCurrency { get { return _rowAmountDomesticCurrency; } set { _rowAmountDomesticCurrency = value; RecordChanged = true; } }
        public string RowNumber { get { return _rowNumber; } set { _rowNumber = value; RecordChanged = true; } }
        public string RowText { get { return _rowText; } set { _rowText = value; RecordChanged = true; } }
        public string RowType { get { return _rowType; } set { _rowType = value; RecordChanged = true; } }
        public string SerialNumber { get { return _serialNumber; } set { _serialNumber = value; RecordChanged = true; } }
        public string SupplierArticleNumber { get { return _supplierArticleNumber; } set { _supplierArticleNumber = value; RecordChanged = true; } }
        public string VatCode { get { return _vatCode; } set { _vatCode = value; RecordChanged = true; } }

        /// <summary>
        /// Snapshot of field values keyed by property name. SetRowFromDocumentRow reads it through
        /// the indexer, so every key it asks for must exist; otherwise the lookup throws
        /// KeyNotFoundException, which that method turns into a false result. The dictionary is
        /// public and mutable, and GetRowAsDocumentRow overwrites its entries directly.
        /// </summary>
        public Dictionary<string, string> initialValues = new Dictionary<string, string>();

        /// <summary>
        /// Restores the snapshot to the same defaults the constructor gives the fields, without
        /// touching the fields or RecordChanged. Clear must come first because Dictionary.Add
        /// throws ArgumentException on an existing key, which any call after the constructor's
        /// would hit. Example: after GetRowAsDocumentRow stored "5" for Quantity1, this call puts
        /// the entry back to "" while Quantity1 still holds "5". The next SetRowFromDocumentRow
        /// then treats Quantity1 as changed and writes it.
        /// </summary>
        public void ResetInitialValues()
        {
            initialValues.Clear();
            initialValues.Add("ArticleNumber", "");
            initialValues.Add("BarCode", "");
            initialValues.Add("BatchNumber", "");
            initialValues.Add("BestBefore", "");
            initialValues.Add("CodeOfUnit", "");
            initialValues.Add("ContributionMargin", "");
            initialValues.Add("ConnectionDocument", "");
            initialValues.Add("ConnectionRow", "");
            initialValues.Add("ConnectionType", "");
            initialValues.Add("Date2", "");
            initialValues.Add("DeliveryDate", "");
            initialValues.Add("Discount", "");
            initialValues.Add("DiscountFlag", "");
            initialValues.Add("FromDocument", "");
            initialValues.Add("FromDocumentRow", "");
            initialValues.Add("FromDocumentType", "");
            initialValues.Add("LabourCost", "False");
            initialValues.Add("NoteOfOutstandingOrders", "False");
            initialValues.Add("NumPinBooking", "");
            initialValues.Add("PinBooking", "False");
            initialValues.Add("Print", "False");
            initialValues.Add("Print2", "False");
            initialValues.Add("PriceEach", "");
            initialValues.Add("Price2", "");
            initialValues.Add("ProfitCentre", "");
            initialValues.Add("Project", "");
            initialValues.Add("QTBooking", "");
            initialValues.Add("Quantity1", "");
            initialValues.Add("Quantity2", "");
            initialValues.Add("Quantity3", "");
            initialValues.Add("RowAccount", "");
            initialValues.Add("RowAmount", "");
            initialValues.Add("RowAmountDomesticCurrency", "");
            initialValues.Add("RowNumber", "");
            initialValues.Add("RowText", "");
            initialValues.Add("RowType", "");
            initialValues.Add("SerialNumber", "");
            initialValues.Add("SupplierArticleNumber", "");
            initialValues.Add("VatCode", "");

            // Also rewinds the row index to 0, although that index is not part of the snapshot.
            _internalRowNumber = 0;
        }
    }
}
