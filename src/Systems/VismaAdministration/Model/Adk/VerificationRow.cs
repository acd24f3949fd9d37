/*
 * In-memory copy of one verification row, with every value held as a string. All fields start as
 * empty strings and RecordChanged starts as false. Assigning VerificationNumber sets
 * RecordChanged; the other setters leave it as it is. Verification.SetRows reads RecordChanged to
 * decide whether rows are written when the row count has not changed.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class VerificationRow
    {
        private string _verificationNumber;
        private string _account;
        private string _amount;
        private string _text;
        private string _project;
        private string _profitCentre;
        private string _transactionInfo;
        private string _deleted;
        private string _rowNumber;

        /// <summary>
        /// Only the VerificationNumber setter raises this flag. When the row count is unchanged, a
        /// change to any other field reaches the record through Verification.SetRows only if this
        /// is true on some row.
        /// </summary>
        public bool RecordChanged { get; set; }

        public string VerificationNumber
        {
            get
            {
                return this._verificationNumber;
            }
            set
            {
                this._verificationNumber = value;
                // The flag is raised on every assignment, even when the new value equals the old
                // one.
                this.RecordChanged = true;
            }
        }

        public string Account
        {
            get
            {
                return this._account;
            }
            set
            {
                this._account = value;
            }
        }

        public string Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }

        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }

        public string Project
        {
            get
            {
                return this._project;
            }
            set
            {
                this._project = value;
            }
        }

        public string ProfitCentre
        {
            get
            {
                return this._profitCentre;
            }
            set
            {
                this._profitCentre = value;
            }
        }

        public string TransactionInfo
        {
            get
            {
                return this._transactionInfo;
            }
            set
            {
                this._transactionInfo = value;
            }
        }

        public string Deleted
        {
            get
            {
                return this._deleted;
            }
            set
            {
                this._deleted = value;
            }
        }

        public string RowNumber
        {
            get
            {
                return this._rowNumber;
            }
            set
            {
                this._rowNumber = value;
            }
        }

        /// <summary>
        /// Because of these empty-string defaults, a row that is built and never assigned passes
        /// empty strings, not null, when it is written.
        /// </summary>
        public VerificationRow()
        {
            this.RecordChanged = false;
            this._verificationNumber = "";
            this._account = "";
            this._amount = "";
            this._text = "";
            this._project = "";
            this._profitCentre = "";
            this._transactionInfo = "";
            this._deleted = "";
            this._rowNumber = "";
        }
    }
}
