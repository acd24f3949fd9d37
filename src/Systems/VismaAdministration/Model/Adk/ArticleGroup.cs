/*
 * Maps article group records (base record 22, sorted by group code) to Code and Text.
 * FindArticleGroupCode finds one code by an exact match on field 0, and ReturnCurrent copies both
 * fields into a DataSourceArticleGroup.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
	public class DataSourceArticleGroup : DataSourceBase
	{
		public string Code { get; set; }
		public string Text { get; set; }

		public DataSourceArticleGroup(string code = "", string text = "")
		{
			this.Code = code;
			this.Text = text;
		}
	}

	public class ArticleGroup : BaseFunctions
	{
		public string Code
		{
			get
			{
				return GetFieldValueAsString(0);
			}
			set
			{
				SetFieldValueFromString(0, value);
			}
		}

		public string Text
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

		public ArticleGroup() : base(22, Api.ADK_SORT_ORDER.eCodeOfArticleGroup)
		{
		}

		public bool FindArticleGroupCode(string articleGroupCode)
		{
			ResetStruct();
			exactMatching.Clear();

			exactMatching.Add(new System.Collections.Generic.KeyValuePair<int, string>(0, articleGroupCode));
			// The third FindExactly argument is false here, while ArticleAccountCode passes true.
			return FindExactly(exactMatching, true, false); ;
		}

		public override object ReturnCurrent()
		{
			return new DataSourceArticleGroup(Code, Text);
		}
	}
}
