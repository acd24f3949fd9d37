/*
 * Wraps a Visma ADK verification record together with its rows. The header values are string
 * properties over numbered fields. The rows live in a local list that GetRows fills by reading
 * each entry of the row field through one shared VerificationRowFunction. Every navigation and
 * search override reloads that list after moving. Add and Update first write the list back through
 * SetRows and return false without saving if that fails, so Rows must hold the full intended set
 * of rows before either is called.
 */
using GalveVia.Systems.VismaAdministration.Model.Adk.Utils;
using System;
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class Verification : BaseFunctions
    {
        /// <summary>
        /// Row database number that SetRows passes to AdkCreateDataRow when it builds a new row
        /// block. Both constructors set it to 66.
        /// </summary>
        private int iRowDb;
        /// <summary>
        /// A single row reader and writer reused for every row. Each call points its pData at the
        /// row being handled, so it carries no state from one row to the next.
        /// </summary>
        private VerificationRowFunction row = new VerificationRowFunction();
        /// <summary>
        /// Local cache of the current record's rows. Rows returns this same list, so edits made
        /// through Rows are exactly what SetRows writes back.
        /// </summary>
        private List<VerificationRow> _rows = new List<VerificationRow>();

        public string Credit
        {
            get
            {
                return GetFieldValueAsString(7);
            }
            set
            {
                SetFieldValueFromString(7, value, Int32.MaxValue, false);
            }
        }

        public string Credit_R
        {
            get
            {
                return GetFieldValueAsString(9);
            }
            set
            {
                SetFieldValueFromString(9, value, Int32.MaxValue, false);
            }
        }

        public string Date3
        {
            get
            {
                return GetFieldValueAsString(4);
            }
            set
            {
                SetFieldValueFromString(4, value, Int32.MaxValue, false);
            }
        }

        public string Debet
        {
            get
            {
                return GetFieldValueAsString(6);
            }
            set
            {
                SetFieldValueFromString(6, value, Int32.MaxValue, false);
            }
        }

        public string Debet_R
        {
            get
            {
                return GetFieldValueAsString(8);
            }
            set
            {
                SetFieldValueFromString(8, value, Int32.MaxValue, false);
            }
        }

        public string Corrected
        {
            get
            {
                return GetFieldValueAsString(13);
            }
            set
            {
                SetFieldValueFromString(13, value, Int32.MaxValue, false);
            }
        }

        public string Corrects
        {
            get
            {
                return GetFieldValueAsString(12);
            }
            set
            {
                SetFieldValueFromString(12, value, Int32.MaxValue, false);
            }
        }

        public string KSign
        {
            get
            {
                return GetFieldValueAsString(11);
            }
            set
            {
                SetFieldValueFromString(11, value, Int32.MaxValue, false);
            }
        }

        public string LastChangeDate
        {
            get
            {
                return GetFieldValueAsString(4);
            }
            set
            {
                SetFieldValueFromString(4, value, Int32.MaxValue, false);
            }
        }

        /// <summary>
        /// Row count stored in the record. GetRows uses it as the number of rows to read, and
        /// SetRows compares it with the cached list to pick its branch.
        /// </summary>
        public string Nrows
        {
            get
            {
                return GetFieldValueAsString(15);
            }
            set
            {
                SetFieldValueFromString(15, value, Int32.MaxValue, false);
            }
        }

        public string RegistrationDate
        {
            get
            {
                return GetFieldValueAsString(3);
            }
            set
            {
                SetFieldValueFromString(3, value, Int32.MaxValue, false);
            }
        }

        public string Serie
        {
            get
            {
                return GetFieldValueAsString(16);
            }
            set
            {
                SetFieldValueFromString(16, value, Int32.MaxValue, false);
            }
        }

        public string Sign
        {
            get
            {
                return GetFieldValueAsString(10);
            }
            set
            {
                SetFieldValueFromString(10, value, Int32.MaxValue, false);
            }
        }

        public string Text
        {
            get
            {
                return GetFieldValueAsString(5);
            }
            set
            {
                SetFieldValueFromString(5, value, Int32.MaxValue, false);
            }
        }

        public string TransactionDate
        {
            get
            {
                return GetFieldValueAsString(2);
            }
            set
            {
                SetFieldValueFromString(2, value, Int32.MaxValue, false);
            }
        }

        public string VerificationNumber
        {
            get
            {
                return GetFieldValueAsString(1);
            }
            set
            {
                SetFieldValueFromString(1, value, Int32.MaxValue, false, true);
            }
        }

        public string YearID
        {
            get
            {
                return GetFieldValueAsString(0);
            }
            set
            {
                SetFieldValueFromString(0, value, Int32.MaxValue, false);
            }
        }

        /// <summary>
        /// Field that holds the row block. It is virtual, so a derived record type can point row
        /// reads and writes at a different field.
        /// </summary>
        protected virtual int ApiRowField
        {
            get
            {
                return 14;
            }
        }

        public List<VerificationRow> Rows
        {
            get { return this._rows; }
            set { }
        }

        public Verification() : base(65, Api.ADK_SORT_ORDER.eVerificationNr)
        {
            // Set here because SetRows needs it when it builds a row block. The base constructor
            // does not receive it.
            this.iRowDb = 66;
        }

        public Verification(bool goFirst) : base(65, Api.ADK_SORT_ORDER.eVerificationNr, goFirst)
        {
            this.iRowDb = 66;
        }

        private void InitRows()
        {
            this.usedObjects.Add(this.row);
            this.GetRows();
        }

        protected void GetRows()
        {
            this._rows.Clear();
            // If Nrows is not a number, TryParse leaves this at 0 and the cached list stays empty.
            int iNrows = 0;
            int.TryParse(this.Nrows, out iNrows);
            int pRowData = 0;
            for (int lRow = 0; lRow < iNrows; ++lRow)
            {
                // Loads the pointer to row lRow of the current record into pRowData, which the
                // shared row function then reads. For example, Nrows "3" reads indices 0, 1 and 2.
                Api.AdkGetData(this.pData, this.ApiRowField, lRow, ref pRowData);
                this._rows.Add(this.row.GetRowAsVerificationRow(pRowData));
            }
        }

        /// <summary>
        /// Pushes the cached rows back into the record's row field. A count change rewrites every
        /// row and updates Nrows; with an equal count, every row is rewritten when any row is
        /// flagged RecordChanged, and nothing is sent if none are flagged.
        /// </summary>
        private bool SetRows()
        {
            int iCount = this._rows.Count;
            // int.Parse throws if Nrows is not a number, whereas GetRows falls back to zero.
            int iNrows = int.Parse(this.Nrows);
            // A new block sized to the cached list is built on every call, whichever branch then
            // runs.
            int iDataRow = Api.AdkCreateDataRow(this.iRowDb, iCount);
            int lRow = 0;
            bool returnValue = true;
            if (iCount != iNrows)
            {
                foreach (VerificationRow row in this._rows)
                {
                    // lRow moves forward once per cached row, so after the loop it equals iCount
                    // and marks where deletion stops. When the list grows, say from 2 rows to 4,
                    // the deletion loop starts at index 1, which is below 4, so nothing is
                    // deleted.
                    int pRowData = Api.AdkGetDataRow(iDataRow, lRow++);
                    this.row.SetRowFromVerificationRow(pRowData, row);
                }
                // Rows beyond the new count are deleted from the highest index down, so no
                // deletion shifts a row still to be deleted; for example, going from 5 rows to 3
                // deletes indices 4 and 3.
                for (int iRow = iNrows - 1; iRow >= lRow; --iRow)
                    Api.AdkDeleteRow(this.pData, iRow);
                // An lRc of zero from AdkSetData counts as success.
                returnValue = Api.AdkSetData(this.pData, this.ApiRowField, iDataRow).lRc == 0;
                // Nrows is set only when the write above succeeded, so the stored count matches
                // the saved rows.
                if (returnValue)
                    this.Nrows = iCount.ToString();
            }
            else
            {
                // Stays false unless some row is flagged, in which case no write is attempted and
                // the method still returns true.
                bool sendToBackend = false;
                foreach (VerificationRow row in this._rows)
                {
                    int pRowData = Api.AdkGetDataRow(iDataRow, lRow++);
                    // Every row is filled, so the block holds the unchanged rows too and none is
                    // saved blank.
                    this.row.SetRowFromVerificationRow(pRowData, row);
                    if (row.RecordChanged)
                    {
                        sendToBackend = true;
                    }
                }
                if (sendToBackend)
                    returnValue = Api.AdkSetData(this.pData, this.ApiRowField, iDataRow).lRc == 0;
            }
            return returnValue;
        }

        /// <summary>
        /// By default this targets verification 1 with an empty series in the given year.
        /// ResetStruct runs first, then the three key fields are set.
        /// </summary>
        public bool GoToBookingYear(string bookingYear, string verificationNumber = "1", string serie = "")
        {
            this.ResetStruct();
            this.YearID = bookingYear;
            this.VerificationNumber = verificationNumber;
            this.Serie = serie;
            // base.Find is called instead of the override, so the rows are reloaded only once,
            // just after it.
            var result = base.Find();
            this.ReloadRows();
            return result;
        }

        /// <summary>
        /// The error value is saved before GetRows and restored after it. Callers then see the
        /// error left by the preceding move or search, not one from reading rows.
        /// </summary>
        public void ReloadRows()
        {
            var oldError = this.error;
            this.GetRows();
            this.error = oldError;
        }

        /// <summary>
        /// Each navigation override moves in the base class and then refreshes the cached rows. The
        /// move's own result is returned, and the rows are reloaded even when the move fails.
        /// </summary>
        public override bool First(bool readRows = true)
        {
            bool result = base.First(readRows);
            ReloadRows();
            return result;
        }

        public override bool Next(bool readRows = true)
        {
            bool result = base.Next(readRows);
            ReloadRows();
            return result;
        }

        public override bool Prev(bool readRows = true)
        {
            bool result = base.Prev(readRows);
            ReloadRows();
            return result;
        }

        public override bool Last(bool readRows = true)
        {
            bool result = base.Last(readRows);
            ReloadRows();
            return result;
        }

        public override bool Find()
        {
            bool result = base.Find();
            ReloadRows();
            return result;
        }

        /// <summary>
        /// Rows are written into the record's data before the base Add runs. If that write fails,
        /// nothing is added and false is returned.
        /// </summary>
        public override bool Add()
        {
            if (!this.SetRows())
            {
                return false;
            }
            return base.Add();
        }

        /// <summary>
        /// Same order as Add: rows are written first, and the base Update runs only if that
        /// succeeds.
        /// </summary>
        public override bool Update()
        {
            if (!this.SetRows())
            {
                return false;
            }
            return base.Update();
        }
    }
}
