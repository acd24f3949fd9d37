/*
 * Maps article account code records (base record 23) to string properties. ReturnCurrent copies
 * the current values into a DataSourceArticleAccountCode, and FindArticleAccountCode looks one
 * code up by an exact match on field 0.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
	public class DataSourceArticleAccountCode : DataSourceBase
	{
		public string Code { get; set; }
		public string Name { get; set; }
		public string SalesAccount { get; set; }
		public string SalesEUAccount { get; set; }
		public string SalesExportAccount { get; set; }
		public string StockChangeAccount { get; set; }
		public string VatAccount { get; set; }
		public string VatEUAccount { get; set; }
		public string ProfitCentre { get; set; }

		/// <summary>
		/// salesExportAccount is the last parameter, although its property is declared third.
		/// Positional callers must follow this parameter order, and because every parameter is a
		/// string, a swapped pair still compiles.
		/// </summary>
		public DataSourceArticleAccountCode(string code = "", string name = "",
			string salesAccount = "", string salesEUAccount = "",
			string stockChangeAccount = "", string vatAccount = "",
			string vatEUAccount = "", string profitCentre = "",
			string salesExportAccount = "")
		{
			this.Code = code;
			this.Name = name;
			this.SalesAccount = salesAccount;
			this.SalesEUAccount = salesEUAccount;
			this.StockChangeAccount = stockChangeAccount;
			this.VatAccount = vatAccount;
			this.VatEUAccount = vatEUAccount;
			this.ProfitCentre = profitCentre;
			this.SalesExportAccount = salesExportAccount;
		}
	}

	public class ArticleAccountCode : BaseFunctions
	{
		public string Code
		{
			get
			{
				return GetFieldValueAsString(0);
			}
			set
			{
				// Only the Code setter passes explicit trailing arguments, ending in true. Every
				// other setter in this class uses the shorter SetFieldValueFromString overload.
				SetFieldValueFromString(0, value, int.MaxValue, false, true);
			}
		}

		public string Name
		{
			get
			{
				return GetFieldValueAsString(1);
			}
			set
			{
				SetFieldValueFromString(1, value);
			}
		}

		public string SalesAccount
		{
			get
			{
				return GetFieldValueAsString(2);
			}
			set
			{
				SetFieldValueFromString(2, value);
			}
		}

		public string SalesEUAccount
		{
			get
			{
				return GetFieldValueAsString(4);
			}
			set
			{
				SetFieldValueFromString(4, value);
			}
		}

		public string SalesExportAccount
		{
			get
			{
				// SalesExportAccount uses field 3 and SalesEUAccount uses field 4, so field
				// indices do not follow the order the properties are declared in.
				return GetFieldValueAsString(3);
			}
			set
			{
				SetFieldValueFromString(3, value);
			}
		}

		public string StockChangeAccount
		{
			get
			{
				return GetFieldValueAsString(7);
			}
			set
			{
				SetFieldValueFromString(7, value);
			}
		}

		public string VatAccount
		{
			get
			{
				return GetFieldValueAsString(9);
			}
			set
			{
				SetFieldValueFromString(9, value);
			}
		}

		public string VatEUAccount
		{
			get
			{
				return GetFieldValueAsString(10);
			}
			set
			{
				SetFieldValueFromString(10, value);
			}
		}

		public string ProfitCentre
		{
			get
			{
				return GetFieldValueAsString(8);
			}
			set
			{
				SetFieldValueFromString(8, value);
			}
		}

		public ArticleAccountCode() : base(23)
		{
		}

		public bool FindArticleAccountCode(string articleAccountCode)
		{
			ResetStruct();
			exactMatching.Clear();

			exactMatching.Add(new System.Collections.Generic.KeyValuePair<int, string>(0, articleAccountCode));
			// Clears the shared criteria list, matches field 0 exactly and passes true, true to
			// FindExactly, where ArticleGroup passes true, false. No rows are loaded afterwards.
			return FindExactly(exactMatching, true, true); ;
		}

		public override object ReturnCurrent()
		{
			// Arguments follow the constructor's parameter order, with SalesExportAccount last.
			// The getters are read at call time, so later edits to this record do not change the
			// returned object.
			return new DataSourceArticleAccountCode(Code, Name, SalesAccount, SalesEUAccount, StockChangeAccount, VatAccount, VatEUAccount, this.ProfitCentre, SalesExportAccount);
		}
	}
}
