/*
 * Extends the single-record cursor with a document's rows. After each navigation, find or save,
 * the rows of the current record are read from a native row field into a list of DocumentRow
 * objects. Subclasses supply the row count through Nrows and the row field number through
 * ApiRowField, since the base versions throw. On saving, SetRows writes changed stored rows in
 * place, deletes stored rows missing from the list, and appends rows whose internal number is
 * zero. Add runs only the append pass, while Update runs all three around two header saves.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    public class DocumentBaseFunctions : BaseFunctions
    {
        /// <summary>
        /// Passed to the row helper for every row read. InitRows sets it before the first read.
        /// </summary>
        public bool GetArticleStock { get; set; }
        /// <summary>
        /// Base documents report no tax reduction and ignore writes. Row writes get true only when
        /// a subclass returns exactly "True".
        /// </summary>
        public virtual string HasTaxReduction { get => "False"; set { } }

        /// <summary>
        /// Record type used to build new native rows; it is -1 when no row type was given.
        /// </summary>
        private int iRowDb;

        public virtual string Nrows { get => throw new NotSupportedException("Not yet implemented: Nrows"); set => throw new NotSupportedException("Not yet implemented: Nrows"); }

        /// <summary>
        /// Read only inside the GetRows loop, so a subclass whose Nrows is always zero never
        /// reaches this throwing getter.
        /// </summary>
        protected virtual int ApiRowField
        {
            get
            {
                throw new NotSupportedException("Not yet implemented: ApiRowField");
            }
        }

        /// <summary>
        /// Returns the live list. Rows a caller adds with InternalRowNumber 0 are written by the
        /// next append pass.
        /// </summary>
        public List<DocumentRow> Rows { get => _rows; set => _ = value; }

        /// <summary>
        /// One shared helper converts between native row data and DocumentRow in both directions.
        /// </summary>
        private DocumentRowBaseFunction row = new DocumentRowBaseFunction();
        private List<DocumentRow> _rows = new List<DocumentRow>();

        /// <summary>
        /// Every constructor calls InitRows, which reads the virtual Nrows and ApiRowField. A
        /// subclass's overrides are therefore called before its own constructor body has run.
        /// </summary>
        public DocumentBaseFunctions(bool getArticleStock = true)
        {
            InitRows(getArticleStock);
            iRowDb = -1;
        }

        public DocumentBaseFunctions(int iDb, int iRowDb, bool getArticleStock = true) : base(iDb)
        {
            InitRows(getArticleStock);
            this.iRowDb = iRowDb;
        }

        public DocumentBaseFunctions(int iDb, int iRowDb, Api.ADK_SORT_ORDER iSortOrder, bool getArticleStock = true) : base(iDb, iSortOrder)
        {
            InitRows(getArticleStock);
            this.iRowDb = iRowDb;
        }

        public DocumentBaseFunctions(int iDb, int iRowDb, Api.ADK_SORT_ORDER iSortOrder, bool goFirst, bool getArticleStock = true) : base(iDb, iSortOrder, goFirst)
        {
            InitRows(getArticleStock);
            this.iRowDb = iRowDb;
        }

        private void InitRows(bool getArticleStock)
        {
            usedObjects.Add(row);
            GetArticleStock = getArticleStock;
            GetRows();
        }

        /// <summary>
        /// Rows are numbered from 1 while native indexes start at 0: with Nrows "3", indexes 0, 1
        /// and 2 become rows 1, 2 and 3. A count that is empty or not a number reads as zero rows.
        /// </summary>
        protected void GetRows()
        {
            foreach (var item in _rows)
            {
                item.initialValues.Clear();
            }
            _rows.Clear();
            int iNrows = 0;
            int.TryParse(Nrows, out iNrows);
            int pRowData = 0;
            for (int iRow = 0; iRow < iNrows; iRow++)
            {
                Api.AdkGetData(pData, ApiRowField, iRow, ref pRowData);
                _rows.Add(row.GetRowAsDocumentRow(pRowData, iRow + 1, GetArticleStock));
            }
        }

        /// <summary>
        /// Selects the pass that SetRows runs.
        /// </summary>
        public enum Action
        {
            Insert = 0,
            Update = 1,
            Delete = 2
        }

        /// <summary>
        /// Returns false when a native write reports a nonzero code. An Nrows value that cannot be
        /// parsed counts as zero stored rows.
        /// </summary>
        private bool SetRows(Action action)
        {
            int iCount = _rows.Count;
            int iNrows;
            try
            {
                iNrows = int.Parse(Nrows);
            }
            catch
            {
                iNrows = 0;
            }
            int iRow = 0;
            bool returnValue = true;

            bool sendToBackend = false;

            // A nonzero internal number marks a row read from the native record; zero marks a row
            // added in memory. The query is lazy and is evaluated again each time it is
            // enumerated.
            var existingDocumentRows = _rows.Where(r => r.InternalRowNumber != 0);
            int cur = 0;
            switch (action)
            {
                case Action.Insert:
                    {
                        // The native row block is sized for the whole list, and new rows are
                        // written from the old count onward. With 3 stored rows and 2 new ones,
                        // the block holds 5 and the new rows go to indexes 3 and 4.
                        int iDataRow = Api.AdkCreateDataRow(this.iRowDb, iCount);
                        iRow = iNrows;
                        var addDocumentRows = _rows.Where(r => r.InternalRowNumber == 0);

                        foreach (var item in addDocumentRows)
                        {
                            int pRowData = Api.AdkGetDataRow(iDataRow, iRow++);
                            row.SetRowFromDocumentRow(pRowData, item, HasTaxReduction == "True");
                            sendToBackend = true;
                        }
                        // Nrows is set to the list count even when nothing new was written.
                        Nrows = iCount.ToString();
                        if (sendToBackend)
                        {
                            returnValue = Api.AdkSetData(pData, ApiRowField, iDataRow).lRc == 0;
                        }
                    }
                    break;
                case Action.Update:
                    {
                        // Only rows flagged RecordChanged are written back, each to native index
                        // InternalRowNumber - 1.
                        foreach (DocumentRow item in existingDocumentRows)
                        {
                            int current = item.InternalRowNumber;

                            if (item.RecordChanged == true)
                            {
                                int pRowData = 0;
                                Api.AdkGetData(pData, ApiRowField, current - 1, ref pRowData);
                                row.SetRowFromDocumentRow(pRowData, item, HasTaxReduction == "True");
                            }

                            cur = current;
                            iRow++;
                        }
                    }
                    break;
                case Action.Delete:
                    {
                        List<int> deleteRows = new List<int>();
                        // Kept rows must be in ascending internal number order. Each gap between
                        // consecutive numbers is queued for deletion, and so is every number above
                        // the last kept row up to the stored count. With 5 stored rows and rows 1
                        // and 3 kept, rows 2, 4 and 5 are deleted.
                        foreach (var item in existingDocumentRows)
                        {
                            int current = item.InternalRowNumber;
                            for (int i = cur + 1; i < current; i++)
                            {
                                deleteRows.Add(i);
                            }

                            cur = current;
                            iRow++;
                        }

                        for (int i = cur + 1; i <= iNrows; i++)
                        {
                            deleteRows.Add(i);
                        }

                        // Rows are deleted from the highest number down. Removing a lower row
                        // first would shift the numbers of the rows still to be deleted. The
                        // native index is zero-based, so row number 5 is deleted at index 4.
                        foreach (var item in deleteRows.Reverse<int>())
                        {
                            error = Api.AdkDeleteRow(pData, item - 1);

                            if (error.lRc != 0)
                            {
                                // A failure ends the pass at once; rows deleted before the failing
                                // one are not restored here.
                                return false;
                            }
                        }

                        // The stored count now equals the kept rows, which is where a following
                        // append pass starts writing.
                        Nrows = existingDocumentRows.Count().ToString();
                    }
                    break;
                default:
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// error is saved and restored around the reload, so it keeps the result of the operation
        /// before it rather than of the row reads.
        /// </summary>
        public void ReloadRows()
        {
            var oldError = error;
            GetRows();
            error = oldError;
        }

        /// <summary>
        /// Switches both the header record type and the row record type.
        /// </summary>
        public void SetDb(int iDb, int iRowDb)
        {
            SetDb(iDb);
            this.iRowDb = iRowDb;
        }

        /// <summary>
        /// Rows are read again for the rebuilt object.
        /// </summary>
        public override void RecreateObject()
        {
            base.RecreateObject();
            GetRows();
        }

        /// <summary>
        /// With readRows false the list is cleared instead of reloaded, so Rows never shows another
        /// record's rows.
        /// </summary>
        public override bool First(bool readRows = true)
        {
            bool result = base.First(readRows);

            if (readRows)
            {
                ReloadRows();
            }
            else
            {
                Rows.Clear();
            }

            return result;
        }

        /// <summary>
        /// Same row handling as First: the rows are reloaded or cleared after the move.
        /// </summary>
        public override bool Next(bool readRows = true)
        {
            bool result = base.Next(readRows);

            if (readRows)
            {
                ReloadRows();
            }
            else
            {
                Rows.Clear();
            }

            return result;
        }

        public override bool Prev(bool readRows = true)
        {
            bool result = base.Prev(readRows);

            if (readRows)
            {
                ReloadRows();
            }
            else
            {
                Rows.Clear();
            }

            return result;
        }

        public override bool Last(bool readRows = true)
        {
            bool result = base.Last(readRows);

            if (readRows)
            {
                ReloadRows();
            }
            else
            {
                Rows.Clear();
            }

            return result;
        }

        /// <summary>
        /// Rows are reloaded even when the search fails.
        /// </summary>
        public override bool Find()
        {
            bool returnValue = base.Find();
            ReloadRows();
            return returnValue;
        }

        /// <summary>
        /// New rows go into the record before the header is saved. If they cannot be set, nothing
        /// is saved.
        /// </summary>
        public override bool Add()
        {
            if (SetRows(Action.Insert) == false)
            {
                return false;
            }

            bool returnValue = base.Add();
            ReloadRows();
            return returnValue;
        }

        /// <summary>
        /// Changed rows are written first, while native indexes still match internal numbers;
        /// deleting first would shift those indexes. The header is then saved and removed rows are
        /// deleted, which lowers the stored count. New rows are then appended after the kept ones,
        /// and the record is saved again.
        /// </summary>
        public override bool Update()
        {
            if (SetRows(Action.Update) == false)
            {
                return false;
            }
            if (base.Update() == false)
            {
                return false;
            }
            if (SetRows(Action.Delete) == false)
            {
                return false;
            }
            if (SetRows(Action.Insert) == false)
            {
                return false;
            }
            bool returnValue = base.Update();
            ReloadRows();
            return returnValue;
        }

        /// <summary>
        /// Adds a copy of Rows to the base result when all fields are requested or "Rows" is among
        /// them. The list is new, but it holds the same DocumentRow objects.
        /// </summary>
        public override object GetGeneric(List<string> fields = null)
        {
            GenericDataSource source = (GenericDataSource)base.GetGeneric(fields);
            var properties = TypeDescriptor.GetProperties(this);
            var propertiesOnType = properties.Cast<PropertyDescriptor>().Where(row => row.Name == "Rows");

            if (fields == null || fields.Contains("Rows"))
            {
                if (propertiesOnType.Any())
                {
                    List<DocumentRow> rows = new List<DocumentRow>();
                    rows.AddRange(Rows);
                    source.Add("Rows", rows);
                }
            }

            return source;
        }
    }
}
