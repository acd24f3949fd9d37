/*
 * Reads and writes records of the manual delivery-out table by field index: document number at 0,
 * date at 1, article number and name at 2 and 3, unit at 4, quantity at 5, text at 6, account at 7
 * and the cancelled value at 10. Quantity is the only field with its own rule. It looks up the
 * current CodeOfUnit in the CodesOfUnit object registered in usedObjects and uses that unit's
 * decimal count.
 */
using System;
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class ManualDeliveryOut : BaseFunctions
    {
        /// <summary>
        /// One lookup object is kept per instance and reused for every Quantity access; a new one
        /// is not created per call.
        /// </summary>
        private CodesOfUnit cou = new CodesOfUnit();

        public string Account
        {
            get
            {
                return GetFieldValueAsString(7);
            }
            set
            {
                SetFieldValueFromString(7, value, Int32.MaxValue, false, false);
            }
        }

        public string ArticleName
        {
            get
            {
                return GetFieldValueAsString(3);
            }
            set
            {
                SetFieldValueFromString(3, value, Int32.MaxValue, false, false);
            }
        }

        public string ArticleNumber
        {
            get
            {
                return GetFieldValueAsString(2);
            }
            set
            {
                SetFieldValueFromString(2, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// Cancelled is stored as a string like the other fields, and no conversion to a boolean is
        /// done here.
        /// </summary>
        public string Cancelled
        {
            get
            {
                return GetFieldValueAsString(10);
            }
            set
            {
                SetFieldValueFromString(10, value, Int32.MaxValue, false, false);
            }
        }

        public string CodeOfUnit
        {
            get
            {
                return GetFieldValueAsString(4);
            }
            set
            {
                SetFieldValueFromString(4, value, Int32.MaxValue, false, false);
            }
        }

        public string Date
        {
            get
            {
                return GetFieldValueAsString(1);
            }
            set
            {
                SetFieldValueFromString(1, value, Int32.MaxValue, false, false);
            }
        }

        public string DocumentNumber
        {
            get
            {
                return GetFieldValueAsString(0);
            }
            set
            {
                SetFieldValueFromString(0, value, Int32.MaxValue, false, false);
            }
        }

        public string Quantity
        {
            get
            {
                // For example, if CodeOfUnit names a unit whose Decimals is "2", then 2 is passed
                // as the decimals argument both when reading and when writing. With a unit
                // FindUnit does not find, Int32.MaxValue is passed instead. On a new record, set
                // CodeOfUnit first, because the lookup reads it at call time. A Decimals value
                // that is not an integer makes Int32.Parse throw.
                if (cou.FindUnit(CodeOfUnit))
                    return GetFieldValueAsString(5, Int32.Parse(cou.Decimals));
                else
                    return GetFieldValueAsString(5);
            }
            set
            {
                if (cou.FindUnit(CodeOfUnit))
                    SetFieldValueFromString(5, value, Int32.Parse(cou.Decimals), false, false);
                else
                    SetFieldValueFromString(5, value, Int32.MaxValue, false, false);
            }
        }

        public string Text
        {
            get
            {
                return GetFieldValueAsString(6);
            }
            set
            {
                SetFieldValueFromString(6, value, Int32.MaxValue, false, false);
            }
        }

        public ManualDeliveryOut() : base((int)Api.eAdkDocumentTableType.AdkOeManuellUtleverans, Api.ADK_SORT_ORDER.eManualDeliveryOut)
        {
            usedObjects.Add(cou);
        }
    }
}
