/*
 * Wraps one integer handle created by Api.AdkCreateData and gives subclasses typed access to its
 * numbered fields. Every read or write first asks the Api for the field's type, length or
 * decimals, then converts between that type and a string or object. Navigation, Find, Add and
 * Update act on the same handle, so field access always refers to whichever record the last move
 * or search landed on. Each Api call overwrites error, including the length and decimal lookups,
 * so callers must check it right after the call they care about. Subclasses supply ReturnCurrent,
 * which the ViewAll methods call once for each record they keep.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class BaseFunctions
    {
        /// <summary>
        /// Handle from Api.AdkCreateData that every Api call here receives; 0 when the object was
        /// built without a database number.
        /// </summary>
        protected int pData;

        /// <summary>
        /// Reusable search list: subclass finders clear it, add field/value pairs and pass it to
        /// FindExactly.
        /// </summary>
        protected List<KeyValuePair<int, string>> exactMatching;

        /// <summary>
        /// Set true when a read helper's Api call fails; SetFieldValueFromString sets it to whether
        /// its own write failed, so a good write clears an earlier failure.
        /// </summary>
        public bool ExceptionHasHappend { get; set; }

        /// <summary>
        /// Result of the latest Api call made through this object, including the FieldSize and
        /// FieldDecimals lookups; an lRc of 0 is read as success throughout.
        /// </summary>
        public Api.ADKERROR error { get; protected set; }

        /// <summary>
        /// Database number kept for RecreateObject; -1 means no handle is created.
        /// </summary>
        private int iDb;

        /// <summary>
        /// Sort order that ViewAll puts back after walking; -1 means none is kept, and then an
        /// order passed to ViewAll stays in effect.
        /// </summary>
        protected int iSortOrder;

        /// <summary>
        /// Objects that CloseObject closes together with this one.
        /// </summary>
        protected List<BaseFunctions> usedObjects = new List<BaseFunctions>();

        public BaseFunctions()
        {
            // Without a database number pData stays 0 until SetDb and RecreateObject give it a
            // handle.
            Init(-1);
            iSortOrder = -1;
        }

        public BaseFunctions(int iDb)
        {
            Init(iDb);
            iSortOrder = -1;
        }

        public BaseFunctions(int iDb, bool goFirst)
        {
            Init(iDb, goFirst);
            iSortOrder = -1;
        }

        public BaseFunctions(int iDb, Api.ADK_SORT_ORDER iSortOrder)
        {
            // The sort order is applied after Init has created the handle, and saved so ViewAll
            // can restore it.
            Init(iDb);
            Api.AdkSetSortOrder(pData, iSortOrder);
            this.iSortOrder = (int)iSortOrder;
        }

        public BaseFunctions(int iDb, Api.ADK_SORT_ORDER iSortOrder, bool goFirst)
        {
            // With goFirst, Init reads the first record before the sort order below is set, so
            // that record comes from the handle's order at creation.
            Init(iDb, goFirst);
            Api.AdkSetSortOrder(pData, iSortOrder);
            this.iSortOrder = (int)iSortOrder;
        }

        private void Init(int iDb, bool goFirst = false)
        {
            // Shared by all constructors; the handle must exist before First runs, which is why
            // goFirst is handled last.
            this.iDb = iDb;

            if (this.iDb != -1)
            {
                pData = Api.AdkCreateData(iDb);
            }
            else
            {
                pData = 0;
            }

            ExceptionHasHappend = false;

            exactMatching = new List<KeyValuePair<int, string>>();

            if (goFirst)
            {
                First();
            }
        }

        public virtual void RecreateObject()
        {
            // Replaces pData with a new handle for the stored iDb; does nothing while iDb is below
            // 0.
            if (iDb > -1)
            {
                pData = Api.AdkCreateData(iDb);
            }
        }

        public void SetDb(int iDb)
        {
            // Stores the number only; pData keeps its current handle until RecreateObject is
            // called.
            this.iDb = iDb;
        }

        protected bool IsWriteable(int iField)
        {
            // The Api result is returned directly and not stored in error.
            return Api.AdkIsReadWrite(pData, iField);
        }

        protected Api.ADK_FIELD_TYPE GetFieldType(int iField)
        {
            // A failed lookup returns eUnused, the same as an unused field, so callers treat both
            // as neither readable nor writable; this lookup does not touch error.
            var pType = Api.ADK_FIELD_TYPE.eUnused;
            if (Api.AdkGetType(pData, iField, ref pType).lRc == 0)
            {
                return pType;
            }

            return Api.ADK_FIELD_TYPE.eUnused;
        }

        /// <summary>
        /// Converts text to the field's type and writes it, returning true when the write
        /// succeeded. Unless bWriteAlways is set, a read-only field returns false without writing.
        /// iMaxDecimal caps the rounding of doubles and bCutString trims text to the field's
        /// length. On the read-only and empty-value returns neither error nor ExceptionHasHappend
        /// changes.
        /// </summary>
        protected bool SetFieldValueFromString(int iField, string value, int iMaxDecimal = Int32.MaxValue, bool bCutString = false, bool bWriteAlways = false)
        {
            if (!bWriteAlways)
            {
                if (!IsWriteable(iField))
                {
                    return false;
                }
            }

            // Returnera om value är tom
            if (value.Length == 0)
            {
                // An empty string counts as success yet writes nothing, so the field keeps its
                // previous value.
                return true;
            }

            switch (GetFieldType(iField))
            {
                case Api.ADK_FIELD_TYPE.eBool:
                    value = value.ToUpper();
                    // Upper-cased "TRUE", "1" or "T" gives 1; anything else, such as "yes" or "0",
                    // writes 0.
                    var iInputBool = (value == "TRUE" || value == "1" || value == "T" || value == "True".ToUpper())
                        ? 1
                        : 0;
                    error = Api.AdkSetBool(pData, iField, iInputBool);
                    break;
                case Api.ADK_FIELD_TYPE.eChar:
                    // Example: a 10-character field with bCutString turns "ABCDEFGHIJKL" into
                    // "ABCDEFGHIJ"; a failed length lookup (-1) leaves the text whole.
                    if (bCutString)
                    {
                        var iFieldSize = FieldSize(iField);
                        if (iFieldSize >= 0 && iFieldSize < value.Length)
                        {
                            value = value.Substring(0, iFieldSize);
                        }
                    }
                    error = Api.AdkSetStr(pData, iField, ref value);
                    break;
                case Api.ADK_FIELD_TYPE.eDate:
                    // A single space clears the date by writing 0; other text goes through
                    // AdkDateToLong, and a failed conversion skips the write and keeps that error.
                    if (value != " ")
                    {
                        var lDate = 0;
                        error = Api.AdkDateToLong(ref value, ref lDate);
                        if (error.lRc == 0)
                        {
                            error = Api.AdkSetDate(pData, iField, lDate);
                        }
                    }
                    else
                    {
                        error = Api.AdkSetDate(pData, iField, 0);
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eDouble:
                    // Parsed with double.Parse under the current culture and rounded to the
                    // smaller of the field's decimals and iMaxDecimal, e.g. 2 decimals and no cap
                    // turn "3.14159" into 3.14. Unparseable text returns false without writing; a
                    // failed decimals lookup (-1) makes Math.Round throw, which is caught the same
                    // way.
                    var iDoubleVal = 0.00;

                    try
                    {
                        iDoubleVal = double.Parse(value);

                        var iDecimals = FieldDecimals(iField);
                        var iMinDecimal = iDecimals < iMaxDecimal ? iDecimals : iMaxDecimal;

                        iDoubleVal = Math.Round(iDoubleVal, iMinDecimal);
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    error = Api.AdkSetDouble(pData, iField, iDoubleVal);
                    break;
                case Api.ADK_FIELD_TYPE.eUnused:
                    return false;
                case Api.ADK_FIELD_TYPE.eData:
                    return false;
                default:
                    return false;
            }

            // eUnused (also a failed type lookup), eData and unknown types write nothing and return
            // false above, so error here comes from this call's write.
            ExceptionHasHappend = error.lRc != 0;

            return error.lRc == 0;
        }

        protected string GetFieldValueAsString(int iField)
        {
            // Reads with no cap on the decimals shown.
            return GetFieldValueAsString(iField, Int32.MaxValue);
        }

        /// <summary>
        /// Converts the field's value to text by type. A failed read, or an unused, data or unknown
        /// type, gives "", so only ExceptionHasHappend tells a failure apart from an empty value.
        /// iMaxDecimal caps the decimals shown for doubles.
        /// </summary>
        protected string GetFieldValueAsString(int iField, int iMaxDecimal)
        {
            string value = "";

            switch (GetFieldType(iField))
            {
                case Api.ADK_FIELD_TYPE.eBool:
                    var iBool = 0;
                    error = Api.AdkGetBool(pData, iField, ref iBool);
                    if (error.lRc == 0)
                    {
                        // Any non-zero stored value reads as "True".
                        value = iBool == 0 ? "False" : "True";
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eChar:
                    int iFieldSize = FieldSize(iField);
                    // The buffer is pre-filled to the field length because the native call writes
                    // into it. A failed length lookup (-1) leaves its error to be flagged below.
                    string szValue = "";
                    if (iFieldSize >= 0)
                    {
                        szValue = new string(' ', iFieldSize);
                        error = Api.AdkGetStr(pData, iField, ref szValue, iFieldSize);
                    }
                    if (error.lRc == 0)
                    {
                        value = szValue;
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eDate:
                    var iDate = 0;
                    // 11-character buffer for the converted date; a stored 0 comes back as ""
                    // without conversion.
                    string dateString = new string(' ', 11);
                    error = Api.AdkGetDate(pData, iField, ref iDate);
                    if (error.lRc == 0)
                    {
                        if (iDate != 0)
                        {
                            error = Api.AdkLongToDate(iDate, ref dateString, dateString.Length);
                        }
                        else
                        {
                            dateString = "";
                        }
                    }

                    if (error.lRc == 0)
                    {
                        value = dateString;
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eDouble:
                    // Indexed by decimal count 0 to 6; a field with more decimals would index out
                    // of range. The decimals are looked up only after a good read, so a failed
                    // read keeps its error, and a failed lookup (-1) leaves its own error.
                    string[] cDecimalFormat =
                        { "{0:0.#}", "{0:0.0}", "{0:0.00}", "{0:0.000}", "{0:0.0000}", "{0:0.00000}", "{0:0.000000}" };
                    var fDoubleVal = 0.00;
                    error = Api.AdkGetDouble(pData, iField, ref fDoubleVal);
                    var iDecimals = error.lRc == 0 ? FieldDecimals(iField) : -1;
                    var iMinDecimal = iDecimals > iMaxDecimal ? iMaxDecimal : iDecimals;
                    if (error.lRc == 0)
                    {
                        // Example: 2 decimals and 3.5 use "{0:0.00}", giving "3.50"; 0 decimals
                        // use "{0:0.#}", which shows at most one decimal, so 3.5 stays "3.5" and
                        // 3.0 prints "3". A field with 4 decimals and iMaxDecimal 2 uses
                        // "{0:0.00}".
                        value = String.Format(cDecimalFormat[iMinDecimal], fDoubleVal);
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eUnused:
                    break;
                case Api.ADK_FIELD_TYPE.eData:
                    break;
                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Same type dispatch as GetFieldValueAsString, but returns a boxed bool, string, DateTime
        /// or double, and null when a read fails or the type is unused, data or unknown; ViewAll's
        /// casts rely on these runtime types.
        /// </summary>
        protected object GetFieldValueAsObject(int iField)
        {
            switch (GetFieldType(iField))
            {
                case Api.ADK_FIELD_TYPE.eBool:
                    var iBool = 0;
                    error = Api.AdkGetBool(pData, iField, ref iBool);
                    if (error.lRc == 0)
                    {
                        return iBool == 0 ? false : true;
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eChar:
                    int iFieldSize = FieldSize(iField);
                    string szValue = "";
                    if (iFieldSize >= 0)
                    {
                        szValue = new string(' ', iFieldSize);
                        error = Api.AdkGetStr(pData, iField, ref szValue, iFieldSize);
                    }
                    if (error.lRc == 0)
                    {
                        return szValue;
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eDate:
                    var iDate = 0;
                    string dateString = new string(' ', 11);
                    error = Api.AdkGetDate(pData, iField, ref iDate);
                    if (error.lRc == 0)
                    {
                        error = Api.AdkLongToDate(iDate, ref dateString, dateString.Length);
                    }

                    if (error.lRc == 0)
                    {
                        // DateTime.Parse uses the current culture and throws FormatException on
                        // text it can't read; a stored 0 is converted here too, unlike in
                        // GetFieldValueAsString.
                        return DateTime.Parse(dateString);
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eDouble:
                    var fDoubleVal = 0.00;
                    error = Api.AdkGetDouble(pData, iField, ref fDoubleVal);
                    if (error.lRc == 0)
                    {
                        return fDoubleVal;
                    }
                    else
                    {
                        ExceptionHasHappend = true;
                    }

                    break;
                case Api.ADK_FIELD_TYPE.eUnused:
                    break;
                case Api.ADK_FIELD_TYPE.eData:
                    break;
                default:
                    break;
            }

            return null;
        }

        public virtual bool First(bool readRows = true)
        {
            // readRows is passed on as 1 or 0 and the result stays in error; Next, Prev and Last
            // follow the same pattern, and ViewAll takes their false return as the end of the
            // walk.
            error = Api.AdkFirstEx(pData, readRows ? 1 : 0);
            return error.lRc == 0;
        }

        public virtual bool Next(bool readRows = true)
        {
            error = Api.AdkNextEx(pData, readRows ? 1 : 0);
            return error.lRc == 0;
        }

        public virtual bool Prev(bool readRows = true)
        {
            error = Api.AdkPreviousEx(pData, readRows ? 1 : 0);
            return error.lRc == 0;
        }

        public virtual bool Last(bool readRows = true)
        {
            error = Api.AdkLastEx(pData, readRows ? 1 : 0);
            return error.lRc == 0;
        }

        protected int FieldSize(int iField)
        {
            // Returns the field's length, or -1 when the lookup fails, leaving that failure in
            // error.
            int iFieldSize = 0;
            error = Api.AdkGetLength(pData, iField, ref iFieldSize);
            if (error.lRc == 0)
            {
                return iFieldSize;
            }

            return -1;
        }

        protected int FieldDecimals(int iField)
        {
            // Returns the field's decimal count, or -1 on failure; callers pass this to Math.Round
            // or a format table, which both need 0 or more.
            int iDec = 0;
            error = Api.AdkGetDecimals(pData, iField, ref iDec);
            if (error.lRc == 0)
            {
                return iDec;
            }

            return -1;
        }

        public virtual bool Update()
        {
            // The result stays in error for GetErrorMsgFromAdmin; true means lRc 0, as in Add.
            error = Api.AdkUpdate(pData);
            if (error.lRc == 0)
            {
                return true;
            }

            return false;
        }

        public virtual bool Add()
        {
            error = Api.AdkAdd(pData);
            if (error.lRc == 0)
            {
                return true;
            }

            return false;
        }

        protected bool FindExactly(List<KeyValuePair<int, string>> fieldsToCheck)
        {
            // No case folding, and read-only fields are skipped when writing the search values.
            return FindExactly(fieldsToCheck, false, false);
        }

        protected bool FindExactly(List<KeyValuePair<int, string>> fieldsToCheck, bool toUpper, bool bCheckAlways = false)
        {
            // Writes each value into its field (write failures ignored), runs UseAdkFind, then
            // reads every field back as text and compares it with the wanted value. Returns true
            // only if the search succeeded and every field matches exactly, so a search that lands
            // on another record yields false. Example: wanted "se" against stored "SE" matches
            // only with toUpper. An empty list just reports the search result.
            foreach (var kvpFieldToCheck in fieldsToCheck)
            {
                SetFieldValueFromString(kvpFieldToCheck.Key, kvpFieldToCheck.Value, Int32.MaxValue, false, bCheckAlways);
            }

            UseAdkFind();

            if (error.lRc == 0)
            {
                foreach (var kvpFieldToCheck in fieldsToCheck)
                {
                    // The comparison uses the string form, so a date or double must be given as
                    // GetFieldValueAsString prints it.
                    var fieldValue = GetFieldValueAsString(kvpFieldToCheck.Key);
                    var valueToMatch = kvpFieldToCheck.Value;

                    if (toUpper)
                    {
                        fieldValue = fieldValue.ToUpper();
                        valueToMatch = valueToMatch.ToUpper();
                    }

                    if (!fieldValue.Equals(valueToMatch))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        protected virtual void UseAdkFind()
        {
            // Virtual hook for the search FindExactly runs; an override must leave its outcome in
            // error, which FindExactly checks next.
            error = Api.AdkFind(pData);
        }

        public virtual bool Find()
        {
            error = Api.AdkFind(pData);
            return error.lRc == 0;
        }

        public bool ChangeSortOrder(Api.ADK_SORT_ORDER iSortOrder, bool bDontSave = false)
        {
            // bDontSave true applies the order without saving it, which ViewAll uses so it can put
            // the saved order back afterwards.
            if (!bDontSave)
            {
                this.iSortOrder = (int)iSortOrder;
            }

            error = Api.AdkSetSortOrder(pData, iSortOrder);
            return error.lRc == 0;
        }

        /// <summary>
        /// Deletes the Struct using ADK-Function.
        /// </summary>
        public virtual void CloseObject()
        {
            // This handle is deleted before the objects in usedObjects are closed; pData keeps its
            // number afterwards.
            Api.AdkDeleteStruct(pData);
            foreach (var o in usedObjects)
            {
                o.CloseObject();
            }
        }

        protected void ResetStruct()
        {
            // The subclass finders call this before FindExactly writes the search values; its
            // result is not stored in error.
            Api.AdkResetStruct(pData);
        }

        public string GetErrorMsgFromAdmin()
        {
            // The message comes from the current error; error is then replaced by a new ADKERROR,
            // so a second call describes that new value.
            var msg = ConnectionHelper.GetErrorMsg(this.error);
            error = new Api.ADKERROR();
            return msg;
        }

        public virtual object ReturnCurrent()
        {
            // Subclasses override this to copy the current record into a data-source object;
            // ViewAll calls it for each record it keeps unless T is GenericDataSource.
            throw new NotSupportedException("ReturnCurrent");
        }

        /// <summary>
        /// Walks from First (or Last when bAccending is false) and keeps records whose field, read
        /// by GetFieldValueAsObject and cast to C, compares at or above compareValue. The walk ends
        /// at the first lower record unless searchAll is set, at the end, or once found reaches
        /// maxObjets; found counts every visited record. Example: compareValue 4, maxObjets 3,
        /// searchAll true, values 5, 1, 7, 8: adds 5, skips 1, adds 7, then stops before 8, giving
        /// [5, 7].
        /// </summary>
        public virtual List<T> ViewAll<T, C>(int iField, C compareValue, IComparer<C> comparer, int maxObjets = Int32.MaxValue, int sortorder = -1, bool bAccending = true, List<string> fields = null, bool searchAll = false)
        {
            #region setSortOrder

            if (sortorder != -1)
            {
                // This order is not saved, so the saved iSortOrder is put back at the end.
                ChangeSortOrder((Api.ADK_SORT_ORDER)sortorder, true);
            }

            #endregion

            List<T> returnList = new List<T>();

            // Only a T named exactly "GenericDataSource" takes the GetGeneric path; any other T
            // comes from ReturnCurrent and must be the type it returns.
            bool isDataSourceObject = (typeof(T).Name != "GenericDataSource");

            if (bAccending ? First() : Last())
            {
                var found = 0;

                for (var onRecord = true; onRecord; onRecord = bAccending ? Next() : Prev())
                {
                    // C must match the boxed type the field reads as (bool, string, DateTime or
                    // double) for this cast to succeed.
                    var valueToAdd = comparer.Compare((C)GetFieldValueAsObject(iField), compareValue) >= 0;

                    if (!(valueToAdd || searchAll) || found >= maxObjets)
                    {
                        break;
                    }

                    if (valueToAdd)
                    {
                        if (isDataSourceObject)
                        {
                            returnList.Add((T)ReturnCurrent());
                        }
                        else
                        {
                            returnList.Add((T)GetGeneric(fields));
                        }
                    }

                    found++;
                }
            }

            #region reset sortorder

            if (iSortOrder != -1)
            {
                // Restored with saving on; when iSortOrder is -1, a sortorder passed in stays in
                // effect.
                ChangeSortOrder((Api.ADK_SORT_ORDER)iSortOrder, false);
            }

            #endregion

            return returnList;
        }

        /// <summary>
        /// Without iField or startsWith, collects records from First until the end or maxObjets.
        /// Otherwise the upper-cased prefix is written to the field, Find positions the cursor, and
        /// the walk keeps records whose upper-cased field text starts with the prefix. It stops at
        /// the first non-match unless searchAll is set, at the end, or once found (every visited
        /// record) reaches maxObjets. Example: prefix "ab" over "ABC", "ABD", "XYZ" keeps the first
        /// two and stops at "XYZ".
        /// </summary>
        public virtual List<T> ViewAll<T>(int iField = -1, string startsWith = "", int maxObjets = Int32.MaxValue, int sortorder = -1, List<string> fields = null, bool searchAll = false)
        {
            #region setSortOrder

            if (sortorder != -1)
            {
                ChangeSortOrder((Api.ADK_SORT_ORDER)sortorder, true);
            }

            #endregion

            List<T> returnList = new List<T>();

            bool isDataSourceObject = (typeof(T).Name != "GenericDataSource");

            if (iField == -1 || startsWith == "")
            {
                if (First())
                {
                    var found = 0;

                    do
                    {
                        if (isDataSourceObject)
                        {
                            returnList.Add((T)ReturnCurrent());
                        }
                        else
                        {
                            returnList.Add((T)GetGeneric(fields));
                        }

                        found++;
                    }
                    while (Next() && found < maxObjets);
                }
            }
            else
            {
                startsWith = startsWith.ToUpper();
                SetFieldValueFromString(iField, startsWith);
                if (Find())
                {
                    var found = 0;

                    bool startsWithValue = false;

                    do
                    {
                        startsWithValue = GetFieldValueAsString(iField).ToUpper().StartsWith(startsWith);

                        if (startsWithValue)
                        {
                            if (isDataSourceObject)
                            {
                                returnList.Add((T)ReturnCurrent());
                            }
                            else
                            {
                                returnList.Add((T)GetGeneric(fields));
                            }
                        }

                        found++;
                    }
                    while ((searchAll || startsWithValue) && (Next() && found < maxObjets));
                }
            }

            #region reset sortorder

            if (iSortOrder != -1)
            {
                ChangeSortOrder((Api.ADK_SORT_ORDER)iSortOrder, false);
            }

            #endregion

            return returnList;
        }

        /// <summary>
        /// Builds a GenericDataSource from this object's properties found by TypeDescriptor. It
        /// keeps only names listed in fields (all when null) and skips Rows and any property whose
        /// type isn't a public top-level type. Each value is read through reflection, so field
        /// properties are fetched from the Api for the current record; with fields null,
        /// ExceptionHasHappend is included too.
        /// </summary>
        public virtual object GetGeneric(List<string> fields = null)
        {
            GenericDataSource returnObject = new GenericDataSource();

            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this))
            {
                if (fields == null || fields.Contains(property.Name))
                {
                    if (property.Name != "Rows")
                    {
                        if (property.PropertyType.IsPublic)
                        {
                            returnObject.Add(property.Name, this.GetType().GetProperty(property.Name).GetValue(this));
                        }
                    }
                }
            }

            return returnObject;
        }
    }
}
