/*
 * Reads and writes the fields of a single verification row through the ADK, always working on the
 * row data pointer it was last given. GetRowAsVerificationRow points at a row and copies its
 * fields into a new VerificationRow. SetRowFromVerificationRow points at a row and writes a
 * VerificationRow's fields into it. Verification keeps one instance and reuses it for every row,
 * so the pointer it holds belongs to whichever row was read or written last.
 */
using System;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class VerificationRowFunction : BaseFunctions
    {
        public string VerificationNumber
        {
            get
            {
                return this.GetFieldValueAsString(1);
            }
            set
            {
                this.SetFieldValueFromString(1, value, int.MaxValue, false);
            }
        }

        public string Account
        {
            get
            {
                return this.GetFieldValueAsString(8);
            }
            set
            {
                this.SetFieldValueFromString(8, value, int.MaxValue, false);
            }
        }

        public string Amount
        {
            get
            {
                return this.GetFieldValueAsString(5);
            }
            set
            {
                this.SetFieldValueFromString(5, value, int.MaxValue, false);
            }
        }

        public string Text
        {
            get
            {
                return this.GetFieldValueAsString(9);
            }
            set
            {
                this.SetFieldValueFromString(9, value, int.MaxValue, false);
            }
        }

        public string Project
        {
            get
            {
                return this.GetFieldValueAsString(10);
            }
            set
            {
                this.SetFieldValueFromString(10, value, int.MaxValue, false);
            }
        }

        public string ProfitCentre
        {
            get
            {
                return this.GetFieldValueAsString(11);
            }
            set
            {
                this.SetFieldValueFromString(11, value, int.MaxValue, false);
            }
        }

        public string RowNumber
        {
            get
            {
                return this.GetFieldValueAsString(2);
            }
            set
            {
                this.SetFieldValueFromString(2, value, int.MaxValue, false);
            }
        }

        public string TransactionInfo
        {
            get
            {
                return this.GetFieldValueAsString(9);
            }
            set
            {
                this.SetFieldValueFromString(9, value, int.MaxValue, false);
            }
        }

        public string Deleted
        {
            get
            {
                return this.GetFieldValueAsString(7);
            }
            set
            {
                this.SetFieldValueFromString(7, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// No pointer is set here. pData is supplied on each call by the two row methods.
        /// </summary>
        public VerificationRowFunction()
        {
        }

        /// <summary>
        /// Passes the close on to each object in usedObjects. This override does not call the base
        /// CloseObject.
        /// </summary>
        public override void CloseObject()
        {
            foreach (BaseFunctions usedObject in this.usedObjects)
                usedObject.CloseObject();
        }

        /// <summary>
        /// Returns false if any field write throws. Fields written before the failure stay written
        /// in the row.
        /// </summary>
        public bool SetRowFromVerificationRow(int pData, VerificationRow row)
        {
            try
            {
                // pData is assigned first so that every setter below writes into the row that was
                // passed in.
                this.pData = pData;
                this.VerificationNumber = row.VerificationNumber;
                this.Account = row.Account;
                this.Amount = row.Amount;
                this.Text = row.Text;
                this.Project = row.Project;
                this.ProfitCentre = row.ProfitCentre;
                this.TransactionInfo = row.TransactionInfo;
                this.Deleted = row.Deleted;
                // RowNumber is written last, after the other fields.
                this.RowNumber = row.RowNumber;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the writer, this method has no exception handling, so a failing read reaches
        /// Verification.GetRows directly.
        /// </summary>
        public VerificationRow GetRowAsVerificationRow(int pData)
        {
            // Points the shared instance at this row before any getter runs, so each value is read
            // from the row just passed in.
            this.pData = pData;
            VerificationRow verificationRow = new VerificationRow();
            verificationRow.RecordChanged = false;
            verificationRow.VerificationNumber = this.VerificationNumber;
            verificationRow.Account = this.Account;
            verificationRow.Amount = this.Amount;
            verificationRow.Text = this.Text;
            verificationRow.Project = this.Project;
            verificationRow.ProfitCentre = this.ProfitCentre;
            verificationRow.TransactionInfo = this.TransactionInfo;
            verificationRow.Deleted = this.Deleted;
            verificationRow.RowNumber = this.RowNumber;
            return verificationRow;
        }
    }
}
