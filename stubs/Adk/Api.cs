// Stands in for the accounting program Visma Administration's ADK library (the real Adk.dll is a
// native Windows library): a plain stand-in so the program's code can run here.
//
// It is a small in-memory database of one company. AdkOpen reads the company folder's text file
// AdkCompany.txt; AdkAdd and AdkUpdate write the whole file back at once. The file format:
//
//   # lines starting with # are comments; blank lines are ignored
//   AdmSize=1            program size given by AdkGetAdmSize (1 = ADMIN2000), before any record
//   [2]                  starts a record of table 2 (orders)
//   0=1001               field 0 = "1001": the rest of the line, taken literally
//   Editing=1            the record is open in the accounting program: AdkUpdate answers 1005
//   103/0/0=ART1         field 0 of row 0 under rows field 103
//
// Numbers are written in invariant culture (1.5), dates as yyyy-MM-dd, yes/no as 1/0. Inside a value
// \n stands for a line break, \r for a carriage return and \\ for a backslash. A document's row count
// (the field after its rows field, e.g. 104) is not stored: it is the number of rows. Comments in a
// hand-written file are not kept when the program writes the file back.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public static partial class Api
    {
        /// <summary>Name of the company file in the company folder.</summary>
        public const string CompanyFileName = "AdkCompany.txt";

        public struct ADKERROR { public int lRc; }

        // ---- Result codes -------------------------------------------------------------------------

        const int EndOfTable = 79, NotFound = 115, BeingEdited = 1005;
        const int NoCompany = 7001, BadHandle = 7002, BadValue = 7003, NoRecord = 7004, NoSuchRow = 7005,
            FileNotRead = 7006, FileNotWritten = 7007;

        static readonly Dictionary<int, string> errorTexts = new Dictionary<int, string>
        {
            [0] = "",
            [EndOfTable] = "End of table reached",
            [NotFound] = "No record found",
            [BeingEdited] = "The record is being edited in the accounting program",
            [NoCompany] = "No company is open (missing company folder, or AdkOpen not called)",
            [BadHandle] = "Unknown data handle",
            [BadValue] = "The field does not hold a valid number, date or yes/no value",
            [NoRecord] = "The handle is not positioned on a record",
            [NoSuchRow] = "No such row",
            [FileNotRead] = "The company file could not be read",
            [FileNotWritten] = "The company file could not be written",
        };

        static string errorDetail = "";

        static ADKERROR Result(int code) => new ADKERROR { lRc = code };
        static readonly ADKERROR Ok = Result(0);

        // ---- The company in memory --------------------------------------------------------------------

        /// <summary>Fields and rows of a record, of a handle's buffer or of one row.</summary>
        sealed class Data
        {
            public Dictionary<int, string> Fields = new Dictionary<int, string>();
            public SortedDictionary<int, List<Data>> Rows = new SortedDictionary<int, List<Data>>();

            public string Get(int field) => Fields.TryGetValue(field, out var v) ? v : "";

            public List<Data> RowsOf(int rowField)
            {
                if (!Rows.TryGetValue(rowField, out var rows)) Rows[rowField] = rows = new List<Data>();
                return rows;
            }

            public Data Copy() => new Data
            {
                Fields = new Dictionary<int, string>(Fields),
                Rows = new SortedDictionary<int, List<Data>>(Rows.ToDictionary(r => r.Key, r => r.Value.Select(d => d.Copy()).ToList())),
            };
        }

        sealed class Record { public int Id, Table; public bool Editing; public Data Data = new Data(); }

        /// <summary>A handle: a record buffer positioned on a record, one row of a buffer or block
        /// (Buffer is then that row itself), or a block of new rows.</summary>
        sealed class Handle
        {
            public int Table;
            public Data Buffer = new Data();
            public ADK_SORT_ORDER? Sort;
            public int RecordId;          // 0 = not positioned
            public List<Data> Block;      // only for AdkCreateDataRow
        }

        static string companyFile;
        static bool open;
        static int admSize = 1;
        static List<Record> records = new List<Record>();
        static readonly Dictionary<int, Handle> handles = new Dictionary<int, Handle>();
        static int nextHandle = 1;

        /// <summary>Documents whose rows hang under a data field; the next field is the row count and
        /// the rows belong to the next table.</summary>
        static readonly Dictionary<int, int> rowFields = new Dictionary<int, int>
        {
            [(int)ADK_STRUCTS.eOrder] = 103, [(int)eAdkDocumentType.AdkOeAffarerArkiv] = 103,
            [(int)eAdkDocumentType.AdkOeSpecialFactureraArkivInv] = 103,
            [8] = 36, [32] = 39, [51] = 14, [65] = 14, [74] = 82,
        };

        static bool IsRowCount(int table, int field) => rowFields.TryGetValue(table, out var rf) && field == rf + 1;

        static bool IsDocumentHead(int table) => rowFields.TryGetValue(table, out var rf) && rf == 103;

        /// <summary>Types of the fields read through typed calls; any other field is text.</summary>
        static readonly Dictionary<(int, int), (ADK_FIELD_TYPE type, int decimals)> types = new Dictionary<(int, int), (ADK_FIELD_TYPE, int)>();

        static void Define(ADK_FIELD_TYPE type, int decimals, string fields, params int[] tables)
        {
            foreach (var range in fields.Split(' '))
            {
                var ends = range.Split('-').Select(int.Parse).ToArray();
                for (int field = ends[0]; field <= ends[ends.Length - 1]; field++)
                    foreach (var table in tables) types[(table, field)] = (type, decimals);
            }
        }

        /// <summary>Order, offer and invoice headers (2, 4, 6) and their rows (3, 5, 7) as OOFBase and
        /// DocumentRowBaseFunction read them; document numbers and counts have no decimals, so they read
        /// back as "1001" and "0". Then articles, units, customers and contacts.</summary>
        static Api()
        {
            int[] heads = { 2, 4, 6 }, rows = { 3, 5, 7 };
            Define(ADK_FIELD_TYPE.eBool, 0, "5-7 10-12 37-42 88-95 111 119 121 123-128 132", heads);
            Define(ADK_FIELD_TYPE.eDate, 0, "8 9 118 120 122 137", heads);
            Define(ADK_FIELD_TYPE.eDouble, 0, "0-4 80 106 107 131 139 143-145", heads);
            Define(ADK_FIELD_TYPE.eDouble, 2, "35 36 44 52-56 58 60-62 65-74 78 96-101 115 117 129 130 135", heads);
            Define(ADK_FIELD_TYPE.eBool, 0, "8 17 22 23", rows);
            Define(ADK_FIELD_TYPE.eDate, 0, "18 26", rows);
            Define(ADK_FIELD_TYPE.eDouble, 0, "28 29 31", rows);
            Define(ADK_FIELD_TYPE.eDouble, 2, "2-7 9 10 20 21", rows);
            Define(ADK_FIELD_TYPE.eDouble, 2, "9 10 14 16 17", 1);      // articles: stock, price, weight
            Define(ADK_FIELD_TYPE.eDouble, 0, "68", 1);                 // articles: bar code type
            Define(ADK_FIELD_TYPE.eDouble, 0, "4", 24);                 // units: decimals
            Define(ADK_FIELD_TYPE.eBool, 0, "32-36 40 41 60 61 73 76-81 89 90 93 112", 0);
            Define(ADK_FIELD_TYPE.eDate, 0, "42 66 94", 0);
            Define(ADK_FIELD_TYPE.eDouble, 2, "44 45 48-57 64 65", 0);
            Define(ADK_FIELD_TYPE.eBool, 0, "19 20 22", 69);
            Define(ADK_FIELD_TYPE.eDouble, 0, "0", 69);
        }

        static ADK_FIELD_TYPE TypeOf(int table, int field, out int decimals)
        {
            decimals = 0;
            if (rowFields.TryGetValue(table, out var rf) && field == rf) return ADK_FIELD_TYPE.eData;
            if (IsRowCount(table, field)) return ADK_FIELD_TYPE.eDouble;
            if (types.TryGetValue((table, field), out var t)) { decimals = t.decimals; return t.type; }
            return ADK_FIELD_TYPE.eChar;
        }

        /// <summary>The fields a sort order sorts on, in order; records with equal keys keep file order.</summary>
        static int[] KeyFields(int table, ADK_SORT_ORDER? sort)
        {
            switch (sort)
            {
                case ADK_SORT_ORDER.eCustomerNr: return new[] { IsDocumentHead(table) ? 14 : 0 };
                case ADK_SORT_ORDER.eCustomerName: return new[] { IsDocumentHead(table) ? 15 : 1 };
                case ADK_SORT_ORDER.eOrderDate:
                case ADK_SORT_ORDER.eInvoiceDate: return new[] { 8 };
                case ADK_SORT_ORDER.eArticleName: return new[] { 1 };
                case ADK_SORT_ORDER.eArticleBarCode: return new[] { 67 };
                case ADK_SORT_ORDER.eCodeOfBookingyearStart: return new[] { 1 };
                case ADK_SORT_ORDER.eContactCustomerNr: return new[] { (int)EContact.eContactCustno };
                case ADK_SORT_ORDER.eContact: return new[] { (int)EContact.eContactCustno, (int)EContact.eContactName };
                default: return new[] { 0 };
            }
        }

        static int CompareKeys(int table, int[] keys, Data a, Data b)
        {
            foreach (var field in keys)
            {
                string x = a.Get(field), y = b.Get(field);
                var type = TypeOf(table, field, out _);
                int c;
                if (type == ADK_FIELD_TYPE.eDouble) { ParseNumber(x, out var dx); ParseNumber(y, out var dy); c = dx.CompareTo(dy); }
                else if (type == ADK_FIELD_TYPE.eDate) { ParseDate(x, out var ix); ParseDate(y, out var iy); c = ix.CompareTo(iy); }
                else c = string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
                if (c != 0) return c;
            }
            return 0;
        }

        static List<Record> Ordered(Handle h)
        {
            var keys = KeyFields(h.Table, h.Sort);
            var list = records.Where(r => r.Table == h.Table).ToList();
            list.Sort((a, b) => { int c = CompareKeys(h.Table, keys, a.Data, b.Data); return c != 0 ? c : a.Id.CompareTo(b.Id); });
            return list;
        }

        static ADKERROR PositionOn(Handle h, Record r)
        {
            h.Buffer = r.Data.Copy();
            h.RecordId = r.Id;
            return Ok;
        }

        static bool ParseNumber(string text, out double value)
        {
            value = 0;
            return text.Trim().Length == 0 || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>Text to an int yyyyMMdd; empty text is 0.</summary>
        static bool ParseDate(string text, out int date)
        {
            date = 0;
            text = (text ?? "").Trim();
            if (text.Length == 0) return true;
            if (DateTime.TryParseExact(text, new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                date = d.Year * 10000 + d.Month * 100 + d.Day;
                return true;
            }
            return false;
        }

        static bool DateText(int date, out string text)
        {
            text = "";
            if (!DateTime.TryParseExact(date.ToString("D8", CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) return false;
            text = d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return true;
        }

        static string Cut(string value, int length) => length <= 0 ? "" : value.Length < length ? value : value.Substring(0, length - 1);

        // ---- The company file -----------------------------------------------------------------------

        static string Escape(string v) => v.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");

        static string Unescape(string v)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < v.Length; i++)
            {
                char next = i + 1 < v.Length ? v[i + 1] : '\0';
                if (v[i] == '\\' && (next == 'n' || next == 'r' || next == '\\'))
                {
                    sb.Append(next == 'n' ? '\n' : next == 'r' ? '\r' : '\\');
                    i++;
                }
                else sb.Append(v[i]);
            }
            return sb.ToString();
        }

        static int Load(string file)
        {
            var loaded = new List<Record>();
            int size = 1, lineNumber = 0;
            Record current = null;
            foreach (var line in File.Exists(file) ? File.ReadAllLines(file, Encoding.UTF8) : new string[0])
            {
                lineNumber++;
                var trimmed = line.Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith("#")) continue;
                if (trimmed.StartsWith("[") && trimmed.EndsWith("]") && int.TryParse(trimmed.Substring(1, trimmed.Length - 2), out var table))
                {
                    loaded.Add(current = new Record { Id = loaded.Count + 1, Table = table });
                    continue;
                }
                int eq = line.IndexOf('=');
                string key = eq < 0 ? "" : line.Substring(0, eq).Trim(), value = eq < 0 ? "" : Unescape(line.Substring(eq + 1));
                int[] parts = key.Split('/').Select(p => int.TryParse(p, out var n) && n >= 0 ? n : -1).ToArray();
                if (current == null && key == "AdmSize" && int.TryParse(value.Trim(), out size)) continue;
                if (current != null && key == "Editing") { current.Editing = value.Trim() == "1"; continue; }
                if (current != null && parts.Length == 1 && parts[0] >= 0) { current.Data.Fields[parts[0]] = value; continue; }
                if (current != null && parts.Length == 3 && parts.All(p => p >= 0))
                {
                    var rows = current.Data.RowsOf(parts[0]);
                    while (rows.Count <= parts[1]) rows.Add(new Data());
                    rows[parts[1]].Fields[parts[2]] = value;
                    continue;
                }
                errorDetail = $"{file}, line {lineNumber}: {line}";
                return FileNotRead;
            }
            records = loaded;
            admSize = size;
            return 0;
        }

        static int Save()
        {
            var sb = new StringBuilder();
            sb.Append("# Company data for the ADK stand-in (stubs/Adk/Api.cs describes the format).\n");
            sb.Append("# The program rewrites this file whole on every add or update; comments are not kept.\n");
            sb.Append("AdmSize=").Append(admSize).Append('\n');
            foreach (var r in records)
            {
                sb.Append('\n').Append('[').Append(r.Table).Append("]\n");
                foreach (var f in r.Data.Fields.Where(f => f.Value.Length > 0 && !IsRowCount(r.Table, f.Key)).OrderBy(f => f.Key))
                    sb.Append(f.Key).Append('=').Append(Escape(f.Value)).Append('\n');
                if (r.Editing) sb.Append("Editing=1\n");
                foreach (var rows in r.Data.Rows)
                    for (int i = 0; i < rows.Value.Count; i++)
                    {
                        var fields = rows.Value[i].Fields.Where(f => f.Value.Length > 0).OrderBy(f => f.Key).ToList();
                        if (fields.Count == 0) sb.Append($"{rows.Key}/{i}/0=\n");   // keeps an empty row
                        foreach (var f in fields) sb.Append($"{rows.Key}/{i}/{f.Key}=").Append(Escape(f.Value)).Append('\n');
                    }
            }
            try { File.WriteAllText(companyFile, sb.ToString(), new UTF8Encoding(false)); return 0; }
            catch (Exception e) { errorDetail = e.Message; return FileNotWritten; }
        }

        // ---- Session ---------------------------------------------------------------------------------

        /// <summary>Opens the company in companyPath, reading its company file again on every call.</summary>
        public static ADKERROR AdkOpen(ref string sharedPath, ref string companyPath)
        {
            open = false;
            if (string.IsNullOrWhiteSpace(companyPath) || !Directory.Exists(companyPath)) return Result(NoCompany);
            companyFile = Path.Combine(companyPath, CompanyFileName);
            try
            {
                int rc = Load(companyFile);
                open = rc == 0;
                return Result(rc);
            }
            catch (Exception e) { errorDetail = e.Message; return Result(FileNotRead); }
        }

        public static ADKERROR AdkClose()
        {
            open = false;
            return Ok;
        }

        public static ADKERROR AdkGetAdmSize(ref int size, ref string version, int len)
        {
            if (!open) return Result(NoCompany);
            size = admSize;
            version = Cut("ADK stand-in", len);
            return Ok;
        }

        public static ADKERROR AdkGetErrorText(ref ADKERROR error, int language, ref string text, int len)
        {
            string message = errorTexts.TryGetValue(error.lRc, out var m) ? m : "Error " + error.lRc;
            if ((error.lRc == FileNotRead || error.lRc == FileNotWritten) && errorDetail.Length > 0) message += ": " + errorDetail;
            text = Cut(message, len);
            return Ok;
        }

        /// <summary>The article's price (field 16 of the article register); the customer, quantity and
        /// options do not change it here.</summary>
        public static ADKERROR AdkGetCustomerPrice(ref string customerNumber, ref string articleNumber, double quantity,
            int option1, int option2, int includingVat, int option3, ref double price)
        {
            if (!open) return Result(NoCompany);
            string wanted = (articleNumber ?? "").Trim();
            var article = records.FirstOrDefault(r => r.Table == (int)ADK_STRUCTS.eArtikel
                && string.Equals(r.Data.Get(0), wanted, StringComparison.OrdinalIgnoreCase));
            if (article == null) return Result(NotFound);
            return ParseNumber(article.Data.Get(16), out price) ? Ok : Result(BadValue);
        }

        // ---- Handles and records -------------------------------------------------------------------

        static int NewHandle(Handle h)
        {
            handles[nextHandle] = h;
            return nextHandle++;
        }

        static Handle Find(int h) => handles.TryGetValue(h, out var handle) ? handle : null;

        public static int AdkCreateData(int structId) => NewHandle(new Handle { Table = structId });

        public static ADKERROR AdkDeleteStruct(int h) => handles.Remove(h) ? Ok : Result(BadHandle);

        public static ADKERROR AdkResetStruct(int h)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            handle.Buffer.Fields.Clear();
            handle.Buffer.Rows.Clear();
            return Ok;
        }

        public static ADKERROR AdkSetSortOrder(int h, ADK_SORT_ORDER sortOrder)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            handle.Sort = sortOrder;
            return Ok;
        }

        /// <summary>Positions on the first record whose key is at or after the key in the buffer.</summary>
        public static ADKERROR AdkFind(int h)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            if (!open) return Result(NoCompany);
            var keys = KeyFields(handle.Table, handle.Sort);
            var found = Ordered(handle).FirstOrDefault(r => CompareKeys(handle.Table, keys, r.Data, handle.Buffer) >= 0);
            return found == null ? Result(NotFound) : PositionOn(handle, found);
        }

        public static ADKERROR AdkFind(IntPtr h) => AdkFind(h.ToInt32());

        /// <summary>Steps through the table in key order. A handle not yet positioned starts at the
        /// first record going forwards and at the last going backwards.</summary>
        static ADKERROR Step(int h, int direction, bool fromEnd)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            if (!open) return Result(NoCompany);
            var list = Ordered(handle);
            int here = fromEnd ? -1 : list.FindIndex(r => r.Id == handle.RecordId);
            int next = here < 0 ? (direction > 0 ? 0 : list.Count - 1) : here + direction;
            return next < 0 || next >= list.Count ? Result(EndOfTable) : PositionOn(handle, list[next]);
        }

        public static ADKERROR AdkFirst(int h) => Step(h, +1, true);
        public static ADKERROR AdkLast(int h) => Step(h, -1, true);
        public static ADKERROR AdkNext(int h) => Step(h, +1, false);
        public static ADKERROR AdkPrevious(int h) => Step(h, -1, false);

        // Rows are always read: a later AdkUpdate writes back the buffer, rows included.
        public static ADKERROR AdkFirstEx(int h, int readRows) => AdkFirst(h);
        public static ADKERROR AdkLastEx(int h, int readRows) => AdkLast(h);
        public static ADKERROR AdkNextEx(int h, int readRows) => AdkNext(h);
        public static ADKERROR AdkPreviousEx(int h, int readRows) => AdkPrevious(h);

        /// <summary>Adds the buffer as a new record and saves the company file. A document whose
        /// number (field 0) is empty or 0 gets the next free number, also in the buffer.</summary>
        public static ADKERROR AdkAdd(int h)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            if (!open) return Result(NoCompany);
            if (TypeOf(handle.Table, 0, out _) == ADK_FIELD_TYPE.eDouble && ParseNumber(handle.Buffer.Get(0), out var number) && number == 0)
            {
                double last = records.Where(r => r.Table == handle.Table).Select(r => ParseNumber(r.Data.Get(0), out var n) ? n : 0).DefaultIfEmpty(0).Max();
                handle.Buffer.Fields[0] = (last + 1).ToString(CultureInfo.InvariantCulture);
            }
            var record = new Record { Id = records.Select(r => r.Id).DefaultIfEmpty(0).Max() + 1, Table = handle.Table, Data = handle.Buffer.Copy() };
            records.Add(record);
            handle.RecordId = record.Id;
            return Result(Save());
        }

        /// <summary>Writes the buffer back over the record the handle is positioned on and saves the
        /// company file, unless the record is being edited in the accounting program (1005).</summary>
        public static ADKERROR AdkUpdate(int h)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            if (!open) return Result(NoCompany);
            var record = records.FirstOrDefault(r => r.Id == handle.RecordId && r.Table == handle.Table);
            if (record == null) return Result(NoRecord);
            if (record.Editing) return Result(BeingEdited);
            record.Data = handle.Buffer.Copy();
            return Result(Save());
        }

        // ---- Fields --------------------------------------------------------------------------------

        static string Value(Handle handle, int field) =>
            !IsRowCount(handle.Table, field) ? handle.Buffer.Get(field)
                : handle.Buffer.Rows.TryGetValue(field - 1, out var rows) ? rows.Count.ToString(CultureInfo.InvariantCulture) : "0";

        /// <summary>Stores a value; the row count is not stored, it follows the rows.</summary>
        static ADKERROR Store(int h, int field, string value)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            if (!IsRowCount(handle.Table, field)) handle.Buffer.Fields[field] = value ?? "";
            return Ok;
        }

        /// <summary>Reads a field's text and converts it; empty text converts to 0.</summary>
        static ADKERROR Read<T>(int h, int field, TryParse<T> parse, ref T value)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            if (!parse(Value(handle, field), out var parsed)) return Result(BadValue);
            value = parsed;
            return Ok;
        }

        delegate bool TryParse<T>(string text, out T value);

        public static ADKERROR AdkGetStr(int h, int field, ref string value, int length)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            value = Cut(Value(handle, field), length);
            return Ok;
        }

        public static ADKERROR AdkSetStr(int h, int field, ref string value) => Store(h, field, value);

        public static ADKERROR AdkGetDouble(int h, int field, ref double value) => Read<double>(h, field, ParseNumber, ref value);
        public static ADKERROR AdkGetDouble(IntPtr h, int field, ref double value) => AdkGetDouble(h.ToInt32(), field, ref value);

        public static ADKERROR AdkSetDouble(int h, int field, double value) => Store(h, field, value.ToString("R", CultureInfo.InvariantCulture));
        public static ADKERROR AdkSetDouble(IntPtr h, int field, double value) => AdkSetDouble(h.ToInt32(), field, value);

        public static ADKERROR AdkGetBool(int h, int field, ref int value) => Read<int>(h, field, (string text, out int b) =>
        {
            text = text.Trim();
            b = text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            return b == 1 || text.Length == 0 || text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase);
        }, ref value);

        public static ADKERROR AdkSetBool(int h, int field, int value) => Store(h, field, value != 0 ? "1" : "0");

        /// <summary>Dates are ints yyyyMMdd; 0 is no date.</summary>
        public static ADKERROR AdkGetDate(int h, int field, ref int value) => Read<int>(h, field, ParseDate, ref value);

        public static ADKERROR AdkSetDate(int h, int field, int value)
        {
            if (value == 0) return Store(h, field, "");
            return DateText(value, out var text) ? Store(h, field, text) : Result(BadValue);
        }

        public static ADKERROR AdkDateToLong(ref string text, ref int date)
        {
            if (!ParseDate(text, out var parsed) || parsed == 0) return Result(BadValue);
            date = parsed;
            return Ok;
        }

        /// <summary>Gives yyyy-MM-dd; date 0 (no date) is an error and leaves the text as it was.</summary>
        public static ADKERROR AdkLongToDate(int date, ref string text, int len)
        {
            if (!DateText(date, out var formatted)) return Result(BadValue);
            text = Cut(formatted, len);
            return Ok;
        }

        public static ADKERROR AdkGetType(int h, int field, ref ADK_FIELD_TYPE type)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            type = TypeOf(handle.Table, field, out _);
            return Ok;
        }

        /// <summary>Every text field takes up to 1023 characters.</summary>
        public static ADKERROR AdkGetLength(int h, int field, ref int length)
        {
            if (Find(h) == null) return Result(BadHandle);
            length = 1024;
            return Ok;
        }

        public static ADKERROR AdkGetDecimals(int h, int field, ref int decimals)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            TypeOf(handle.Table, field, out decimals);
            return Ok;
        }

        public static bool AdkIsReadWrite(int h, int field) => Find(h) != null;

        // ---- Rows ----------------------------------------------------------------------------------

        /// <summary>A handle onto row index (0-based) of the buffer's rows; writes through it change the
        /// buffer, and AdkUpdate saves them.</summary>
        public static ADKERROR AdkGetData(int h, int rowField, int index, ref int hRow)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            var rows = handle.Buffer.RowsOf(rowField);
            if (index < 0 || index >= rows.Count) return Result(NoSuchRow);
            hRow = NewHandle(new Handle { Table = handle.Table + 1, Buffer = rows[index] });
            return Ok;
        }

        /// <summary>A block of n empty rows, to be filled through AdkGetDataRow and given to AdkSetData.</summary>
        public static int AdkCreateDataRow(int rowStruct, int n) =>
            NewHandle(new Handle { Table = rowStruct, Block = Enumerable.Range(0, Math.Max(n, 0)).Select(_ => new Data()).ToList() });

        /// <summary>A handle onto row index of a block; 0 when there is no such row.</summary>
        public static int AdkGetDataRow(int block, int index)
        {
            var handle = Find(block);
            if (handle?.Block == null || index < 0 || index >= handle.Block.Count) return 0;
            return NewHandle(new Handle { Table = handle.Table, Buffer = handle.Block[index] });
        }

        /// <summary>Puts a block's rows into the buffer. Slot i of the block stands for row i of the
        /// document: slots past the rows the document has are appended as new rows (DocumentBaseFunctions
        /// sizes the block to the whole document and fills only the new slots), and a slot over an
        /// existing row writes the fields set in it onto that row (Verification rewrites rows in place).</summary>
        public static ADKERROR AdkSetData(int h, int rowField, int block)
        {
            var handle = Find(h);
            var rowsBlock = Find(block)?.Block;
            if (handle == null || rowsBlock == null) return Result(BadHandle);
            var rows = handle.Buffer.RowsOf(rowField);
            int existing = rows.Count;
            for (int i = 0; i < rowsBlock.Count; i++)
            {
                if (i >= existing) rows.Add(rowsBlock[i].Copy());
                else foreach (var field in rowsBlock[i].Fields) rows[i].Fields[field.Key] = field.Value;
            }
            return Ok;
        }

        /// <summary>Deletes the row at index row (zero-based, as AdkGetData's row index) from the
        /// buffer's rows.</summary>
        public static ADKERROR AdkDeleteRow(int h, int row)
        {
            var handle = Find(h);
            if (handle == null) return Result(BadHandle);
            if (!rowFields.TryGetValue(handle.Table, out var rowField)) return Result(NoSuchRow);
            var rows = handle.Buffer.RowsOf(rowField);
            if (row < 0 || row >= rows.Count) return Result(NoSuchRow);
            rows.RemoveAt(row);
            return Ok;
        }
    }
}
