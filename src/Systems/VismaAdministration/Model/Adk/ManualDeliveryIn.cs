/*
 * Reads and writes records of the manual delivery-in table by field index. Quantity is formatted
 * to the decimal count of the record's unit. The constructor adds the unit lookup object cou to
 * usedObjects, and Quantity consults it on every get and set using the current CodeOfUnit.
 */
using System;
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class ManualDeliveryIn : BaseFunctions
    {
        private CodesOfUnit cou = new CodesOfUnit();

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

        public string Quantity
        {
            get
            {
                // The lookup uses whatever CodeOfUnit holds at that moment. On a new record, set
                // CodeOfUnit before Quantity; otherwise the quantity falls back to the
                // Int32.MaxValue limit that the other fields pass. Int32.Parse throws
                // FormatException if the unit's Decimals is not an integer.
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
                return GetFieldValueAsString(8);
            }
            set
            {
                SetFieldValueFromString(8, value, Int32.MaxValue, false, false);
            }
        }

        public string TransactionDate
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

        public ManualDeliveryIn() : base((int)Api.eAdkDocumentTableType.AdkOeManuellInleverans, Api.ADK_SORT_ORDER.eManualDeliveryIn)
        {
            usedObjects.Add(cou);
        }
    }
}
