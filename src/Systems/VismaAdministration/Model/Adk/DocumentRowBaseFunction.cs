/*
 * Maps the fields of a document row record onto named string properties, each tied to a fixed
 * field index, and converts between that record and the DocumentRow model. GetRowAsDocumentRow
 * reads every mapped field into a new DocumentRow, storing each value as both the field and its
 * initialValues entry, and can add stock figures from the article register. SetRowFromDocumentRow
 * goes the other way and writes only the fields whose model value no longer matches that snapshot,
 * leaving the rest of the record as it was. Both methods store the caller's pData before touching
 * any field. The CodesOfUnit lookup this class owns is closed through CloseObject.
 */
using System;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class DocumentRowBaseFunction : BaseFunctions
    {
        /// <summary>
        /// Unit lookup shared by the three quantity properties. The constructor adds it to
        /// usedObjects so that CloseObject closes it.
        /// </summary>
        private CodesOfUnit cou = new CodesOfUnit();

        /// <summary>
        /// Reads field 0 freely, but a write goes through only when the record's own RowType reads
        /// as "" or " ". For any other row type the assignment is dropped without an error, which
        /// is why SetRowFromDocumentRow sets RowType before ArticleNumber.
        /// </summary>
        public string ArticleNumber
        {
            get { return GetFieldValueAsString(0); }
            set
            {
                if (RowType == "" || RowType == " ")
                {
                    SetFieldValueFromString(0, value);
                }
            }
        }
        /// <summary>
        /// Each of these properties reads or writes one record field, chosen by its index, through
        /// the base class string conversion. The index alone decides which field is hit, not the
        /// order in which the properties appear.
        /// </summary>
        public string BarCode { get { return GetFieldValueAsString(25); } set { SetFieldValueFromString(25, value); } }
        public string BatchNumber { get { return GetFieldValueAsString(36); } set { SetFieldValueFromString(36, value); } }
        public string BestBefore { get { return GetFieldValueAsString(37); } set { SetFieldValueFromString(37, value); } }
        public string CodeOfUnit { get { return GetFieldValueAsString(15); } set { SetFieldValueFromString(15, value); } }
        public string ConnectionDocument { get { return GetFieldValueAsString(33); } set { SetFieldValueFromString(33, value); } }
        public string ConnectionRow { get { return GetFieldValueAsString(34); } set { SetFieldValueFromString(34, value); } }
        public string ConnectionType { get { return GetFieldValueAsString(32); } set { SetFieldValueFromString(32, value); } }
        public string ContributionMargin { get { return GetFieldValueAsString(21); } set { SetFieldValueFromString(21, value); } }
        public string Date2 { get { return GetFieldValueAsString(18); } set { SetFieldValueFromString(18, value); } }
        public string DeliveryDate { get { return GetFieldValueAsString(26); } set { SetFieldValueFromString(26, value); } }
        public string Discount { get { return GetFieldValueAsString(7); } set { SetFieldValueFromString(7, value); } }
        public string DiscountFlag { get { return GetFieldValueAsString(8); } set { SetFieldValueFromString(8, value); } }
        public string FromDocument { get { return GetFieldValueAsString(29); } set { SetFieldValueFromString(29, value); } }
        public string FromDocumentRow { get { return GetFieldValueAsString(30); } set { SetFieldValueFromString(30, value); } }
        public string FromDocumentType { get { return GetFieldValueAsString(28); } set { SetFieldValueFromString(28, value); } }
        public string LabourCost { get { return GetFieldValueAsString(42); } set { SetFieldValueFromString(42, value); } }
        public string NoteOfOutstandingOrders { get { return GetFieldValueAsString(17); } set { SetFieldValueFromString(17, value); } }
        public string NumPinBooking { get { return GetFieldValueAsString(41); } set { SetFieldValueFromString(41, value); } }
        public string PinBooking { get { return GetFieldValueAsString(40); } set { SetFieldValueFromString(40, value); } }
        public string PriceEach { get { return GetFieldValueAsString(5); } set { SetFieldValueFromString(5, value); } }
        public string Price2 { get { return GetFieldValueAsString(6); } set { SetFieldValueFromString(6, value); } }
        public string Print { get { return GetFieldValueAsString(22); } set { SetFieldValueFromString(22, value); } }
        public string Print2 { get { return GetFieldValueAsString(23); } set { SetFieldValueFromString(23, value); } }

        public string ProfitCentre
        {
            get { return GetFieldValueAsString(12); }
            set { SetFieldValueFromString(12, value); }
        }

        public string Project
        {
            get { return GetFieldValueAsString(13); }
            set { SetFieldValueFromString(13, value); }
        }

        public string QTBooking { get { return GetFieldValueAsString(43); } set { SetFieldValueFromString(43, value); } }
        /// <summary>
        /// Quantity1, Quantity2 and Quantity3 (fields 2, 3 and 4) look up the record's current
        /// CodeOfUnit on every get and set. When the unit is found, its Decimals text is parsed
        /// with int.Parse and passed on as the decimal count; otherwise the base class default is
        /// used. Example: for a unit whose Decimals is "2", the first branch runs with 2 passed. A
        /// Decimals value that is not an integer makes int.Parse throw FormatException out of the
        /// getter or setter.
        /// </summary>
        public string Quantity1
        {
            get
            {
                if (cou.FindUnit(CodeOfUnit))
                {
                    return GetFieldValueAsString(2, int.Parse(cou.Decimals));
                }
                else
                {
                    return GetFieldValueAsString(2);
                }
            }
            set
            {
                // The lookup uses whatever CodeOfUnit the record holds at the moment of the write.
                // The unit must therefore be written before the quantity for the new unit's
                // decimals to apply.
                if (cou.FindUnit(CodeOfUnit))
                {
                    SetFieldValueFromString(2, value, int.Parse(cou.Decimals));
                }
                else
                {
                    SetFieldValueFromString(2, value);
                }
            }
        }
        /// <summary>
        /// Same unit-dependent formatting as Quantity1, on field 3.
        /// </summary>
        public string Quantity2
        {
            get
            {
                if (cou.FindUnit(CodeOfUnit))
                {
                    return GetFieldValueAsString(3, int.Parse(cou.Decimals));
                }
                else
                {
                    return GetFieldValueAsString(3);
                }
            }
            set
            {
                if (cou.FindUnit(CodeOfUnit))
                {
                    SetFieldValueFromString(3, value, int.Parse(cou.Decimals));
                }
                else
                {
                    SetFieldValueFromString(3, value);
                }
            }
        }
        /// <summary>
        /// Same unit-dependent formatting as Quantity1, on field 4.
        /// </summary>
        public string Quantity3
        {
            get
            {
                if (cou.FindUnit(CodeOfUnit))
                {
                    return GetFieldValueAsString(4, int.Parse(cou.Decimals));
                }
                else
                {
                    return GetFieldValueAsString(4);
                }
            }
            set
            {
                if (cou.FindUnit(CodeOfUnit))
                {
                    SetFieldValueFromString(4, value, int.Parse(cou.Decimals));
                }
                else
                {
                    SetFieldValueFromString(4, value);
                }
            }
        }

        public string RowAccount
        {
            get { return GetFieldValueAsString(11); }
            set { SetFieldValueFromString(11, value); }
        }
        public string RowAmount { get { return GetFieldValueAsString(9); } set { SetFieldValueFromString(9, value); } }
        public string RowAmountDomesticCurrency { get { return GetFieldValueAsString(10); } set { SetFieldValueFromString(10, value); } }
        public string RowNumber { get { return GetFieldValueAsString(31); } set { SetFieldValueFromString(31, value); } }
        public string RowText { get { return GetFieldValueAsString(14); } set { SetFieldValueFromString(14, value); } }
        /// <summary>
        /// Field 19 is the value the ArticleNumber setter checks before it writes.
        /// </summary>
        public string RowType { get { return GetFieldValueAsString(19); } set { SetFieldValueFromString(19, value); } }
        public string SerialNumber { get { return GetFieldValueAsString(35); } set { SetFieldValueFromString(35, value); } }
        public string SupplierArticleNumber { get { return GetFieldValueAsString(1); } set { SetFieldValueFromString(1, value); } }
        public string VatCode { get { return GetFieldValueAsString(16); } set { SetFieldValueFromString(16, value); } }

        /// <summary>
        /// Registers the unit lookup so that CloseObject can close it along with the other used
        /// objects.
        /// </summary>
        public DocumentRowBaseFunction() : base()
        {
            usedObjects.Add(cou);
        }

        /// <summary>
        /// Closes each object registered in usedObjects, which includes the unit lookup added by
        /// the constructor.
        /// </summary>
        public override void CloseObject()
        {
            foreach (var usedObject in usedObjects)
            {
                usedObject.CloseObject();
            }
        }

        /// <summary>
        /// Writes the changed fields of row into the record for pData and returns true, or returns
        /// false if any step throws. A field is written only when the model's value differs from
        /// its initialValues entry, so a row built by GetRowAsDocumentRow and left untouched writes
        /// nothing. Writes are not undone on failure: fields set before the exception stay set in
        /// the record. LabourCost is written only when hasTaxReduction is true.
        /// </summary>
        internal bool SetRowFromDocumentRow(int pData, DocumentRow row, bool hasTaxReduction)
        {
            try
            {
                // Assigned before any property below is touched, so that every write uses the
                // caller's pData rather than one left over from an earlier call.
                this.pData = pData;

                // Article-specific fields are written only for rows whose RowType in the model is
                // empty or a single space, as the ArticleNumber setter takes the record's type.
                if (row.RowType == "" || row.RowType == " ")
                {
                    // A row turned into an article row gets its type cleared first, so the
                    // ArticleNumber setter takes the number; " " because an empty value writes
                    // nothing.
                    if (row.initialValues["RowType"] != row.RowType)
                    {
                        RowType = " ";
                    }
                    // Example: a row read with RowType "X" and changed in the model to "" passes
                    // the outer test and gets " " written as its type. Only after that can the
                    // ArticleNumber setter accept the number.
                    if (row.initialValues["ArticleNumber"] != row.ArticleNumber)
                    {
                        ArticleNumber = row.ArticleNumber;
                    }
                    if (row.initialValues["Discount"] != row.Discount)
                    {
                        Discount = row.Discount;
                    }
                    if (row.initialValues["DiscountFlag"] != row.DiscountFlag)
                    {
                        DiscountFlag = row.DiscountFlag;
                    }
                    // Written before the three quantities so that their setters find the new unit
                    // and use its decimal count.
                    if (row.initialValues["CodeOfUnit"] != row.CodeOfUnit)
                    {
                        CodeOfUnit = row.CodeOfUnit;
                    }
                    if (row.initialValues["Quantity1"] != row.Quantity1)
                    {
                        Quantity1 = row.Quantity1;
                    }
                    if (row.initialValues["Quantity2"] != row.Quantity2)
                    {
                        Quantity2 = row.Quantity2;
                    }
                    if (row.initialValues["Quantity3"] != row.Quantity3)
                    {
                        Quantity3 = row.Quantity3;
                    }
                    if (row.initialValues["PriceEach"] != row.PriceEach)
                    {
                        PriceEach = row.PriceEach;
                    }                    
                    if (hasTaxReduction && row.initialValues["LabourCost"] != row.LabourCost)
                    {
                        LabourCost = row.LabourCost;
                    }
                }
                // The fields from here on are compared and written for every row type, not only
                // article rows.
                if (row.initialValues["BarCode"] != row.BarCode)
                {
                    BarCode = row.BarCode;
                }
                if (row.initialValues["BatchNumber"] != row.BatchNumber)
                {
                    BatchNumber = row.BatchNumber;
                }
                if (row.initialValues["BestBefore"] != row.BestBefore)
                {
                    BestBefore = row.BestBefore;
                }
                if (row.initialValues["ConnectionDocument"] != row.ConnectionDocument)
                {
                    ConnectionDocument = row.ConnectionDocument;
                }
                if (row.initialValues["ConnectionRow"] != row.ConnectionRow)
                {
                    ConnectionRow = row.ConnectionRow;
                }
                if (row.initialValues["ConnectionType"] != row.ConnectionType)
                {
                    ConnectionType = row.ConnectionType;
                }
                if (row.initialValues["ContributionMargin"] != row.ContributionMargin)
                {
                    ContributionMargin = row.ContributionMargin;
                }
                if (row.initialValues["Date2"] != row.Date2)
                {
                    Date2 = row.Date2;
                }
                if (row.initialValues["DeliveryDate"] != row.DeliveryDate)
                {
                    DeliveryDate = row.DeliveryDate;
                }
                if (row.initialValues["FromDocument"] != row.FromDocument)
                {
                    FromDocument = row.FromDocument;
                }
                if (row.initialValues["FromDocumentRow"] != row.FromDocumentRow)
                {
                    FromDocumentRow = row.FromDocumentRow;
                }
                if (row.initialValues["FromDocumentType"] != row.FromDocumentType)
                {
                    FromDocumentType = row.FromDocumentType;
                }
                if (hasTaxReduction && row.initialValues["LabourCost"] != row.LabourCost)
                {
                    LabourCost = row.LabourCost;
                }
                if (row.initialValues["NoteOfOutstandingOrders"] != row.NoteOfOutstandingOrders)
                {
                    NoteOfOutstandingOrders = row.NoteOfOutstandingOrders;
                }
                if (row.initialValues["NumPinBooking"] != row.NumPinBooking)
                {
                    NumPinBooking = row.NumPinBooking;
                }
                if (row.initialValues["PinBooking"] != row.PinBooking)
                {
                    PinBooking = row.PinBooking;
                }
                if (row.initialValues["Print"] != row.Print)
                {
                    Print = row.Print;
                }
                if (row.initialValues["Print2"] != row.Print2)
                {
                    Print2 = row.Print2;
                }
                if (row.initialValues["Price2"] != row.Price2)
                {
                    Price2 = row.Price2;
                }
                if (row.initialValues["ProfitCentre"] != row.ProfitCentre)
                {
                    ProfitCentre = row.ProfitCentre;
                }
                if (row.initialValues["Project"] != row.Project)
                {
                    Project = row.Project;
                }
                if (row.initialValues["QTBooking"] != row.QTBooking)
                {
                    QTBooking = row.QTBooking;
                }
                if (row.initialValues["RowAccount"] != row.RowAccount)
                {
                    RowAccount = row.RowAccount;
                }
                if (row.initialValues["RowAmount"] != row.RowAmount)
                {
                    RowAmount = row.RowAmount;
                }
                if (row.initialValues["RowAmountDomesticCurrency"] != row.RowAmountDomesticCurrency)
                {
                    RowAmountDomesticCurrency = row.RowAmountDomesticCurrency;
                }
                if (row.initialValues["RowNumber"] != row.RowNumber)
                {
                    RowNumber = row.RowNumber;
                }
                if (row.initialValues["RowText"] != row.RowText)
                {
                    RowText = row.RowText;
                }
                // RowType is compared again for all rows. For an article row, this writes the
                // model's "" or " " after the article fields are done.
                if (row.initialValues["RowType"] != row.RowType)
                {
                    RowType = row.RowType;
                }
                if (row.initialValues["SerialNumber"] != row.SerialNumber)
                {
                    SerialNumber = row.SerialNumber;
                }
                if (row.initialValues["SupplierArticleNumber"] != row.SupplierArticleNumber)
                {
                    SupplierArticleNumber = row.SupplierArticleNumber;
                }
                if (row.initialValues["VatCode"] != row.VatCode)
                {
                    VatCode = row.VatCode;
                }
            }
            catch (Exception)
            {
                // Any exception ends the copy here and is reported only as false. This covers a
                // KeyNotFoundException from a missing initialValues key and a FormatException from
                // a unit's Decimals text.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads every mapped field of the record for pData into a new DocumentRow and returns it
        /// with RecordChanged false. rowIndex is only stored in InternalRowNumber and does not
        /// choose which record is read. When getArticleStock is true, the row's article number is
        /// looked up to fill the two stock fields, which have no initialValues entries.
        /// </summary>
        internal DocumentRow GetRowAsDocumentRow(int pData, int rowIndex, bool getArticleStock = true)
        {
            this.pData = pData;

            DocumentRow documentRow = new DocumentRow();

            // Each chained assignment reads the record property once and stores the same text in
            // both the model field and its snapshot entry. Because model and snapshot start equal,
            // a later SetRowFromDocumentRow writes only what the caller changes. The model setters
            // set RecordChanged true along the way.
            documentRow.initialValues["ArticleNumber"] = documentRow.ArticleNumber = ArticleNumber;
            documentRow.initialValues["BarCode"] = documentRow.BarCode = BarCode;
            documentRow.initialValues["BatchNumber"] = documentRow.BatchNumber = BatchNumber;
            documentRow.initialValues["BestBefore"] = documentRow.BestBefore = BestBefore;
            documentRow.initialValues["CodeOfUnit"] = documentRow.CodeOfUnit = CodeOfUnit;
            documentRow.initialValues["ConnectionRow"] = documentRow.ConnectionRow = ConnectionRow;
            documentRow.initialValues["ConnectionDocument"] = documentRow.ConnectionDocument = ConnectionDocument;
            documentRow.initialValues["ConnectionType"] = documentRow.ConnectionType = ConnectionType;
            documentRow.initialValues["ContributionMargin"] = documentRow.ContributionMargin = ContributionMargin;
            documentRow.initialValues["Date2"] = documentRow.Date2 = Date2;
            documentRow.initialValues["DeliveryDate"] = documentRow.DeliveryDate = DeliveryDate;
            documentRow.initialValues["Discount"] = documentRow.Discount = Discount;
            documentRow.initialValues["DiscountFlag"] = documentRow.DiscountFlag = DiscountFlag;
            documentRow.initialValues["FromDocument"] = documentRow.FromDocument = FromDocument;
            documentRow.initialValues["FromDocumentRow"] = documentRow.FromDocumentRow = FromDocumentRow;
            documentRow.initialValues["FromDocumentType"] = documentRow.FromDocumentType = FromDocumentType;
            documentRow.initialValues["LabourCost"] = documentRow.LabourCost = LabourCost;
            documentRow.initialValues["NoteOfOutstandingOrders"] = documentRow.NoteOfOutstandingOrders = NoteOfOutstandingOrders;
            documentRow.initialValues["NumPinBooking"] = documentRow.NumPinBooking = NumPinBooking;
            documentRow.initialValues["PinBooking"] = documentRow.PinBooking = PinBooking;
            documentRow.initialValues["Print"] = documentRow.Print = Print;
            documentRow.initialValues["Print2"] = documentRow.Print2 = Print2;
            documentRow.initialValues["PriceEach"] = documentRow.PriceEach = PriceEach;
            documentRow.initialValues["Price2"] = documentRow.Price2 = Price2;
            documentRow.initialValues["ProfitCentre"] = documentRow.ProfitCentre = ProfitCentre;
            documentRow.initialValues["Project"] = documentRow.Project = Project;
            documentRow.initialValues["QTBooking"] = documentRow.QTBooking = QTBooking;
            // The quantity getters look up the record's own unit, so when that unit is found, the
            // stored text uses its decimal count.
            documentRow.initialValues["Quantity1"] = documentRow.Quantity1 = Quantity1;
            documentRow.initialValues["Quantity2"] = documentRow.Quantity2 = Quantity2;
            documentRow.initialValues["Quantity3"] = documentRow.Quantity3 = Quantity3;
            documentRow.initialValues["RowAccount"] = documentRow.RowAccount = RowAccount;
            documentRow.initialValues["RowAmount"] = documentRow.RowAmount = RowAmount;
            documentRow.initialValues["RowAmountDomesticCurrency"] = documentRow.RowAmountDomesticCurrency = RowAmountDomesticCurrency;
            documentRow.initialValues["RowNumber"] = documentRow.RowNumber = RowNumber;
            documentRow.initialValues["RowText"] = documentRow.RowText = RowText;
            documentRow.initialValues["RowType"] = documentRow.RowType = RowType;
            documentRow.initialValues["SerialNumber"] = documentRow.SerialNumber = SerialNumber;
            documentRow.initialValues["SupplierArticleNumber"] = documentRow.SupplierArticleNumber = SupplierArticleNumber;
            documentRow.initialValues["VatCode"] = documentRow.VatCode = VatCode;

            // Opens a separate Articles object for each call and closes it after the lookup,
            // whether or not the article was found. If the article is not found, the two stock
            // fields keep their empty defaults.
            if (getArticleStock)
            {
                Articles articles = new Articles();
                if (articles.FindArticle(ArticleNumber))
                {
                    documentRow.ArticleQuantityInStock = articles.QuantityInStock;
                    documentRow.ArticleQuantityOrdered = articles.QuantityOrdered;
                }
                articles.CloseObject();
            }

            // Cleared last because every property assignment above set it true. Setting
            // InternalRowNumber afterwards does not touch it.
            documentRow.RecordChanged = false;
            documentRow.InternalRowNumber = rowIndex;
            return documentRow;
        }
    }
}
