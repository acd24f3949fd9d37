/*
 * A plain snapshot of one account's fields as strings, filled from Account.ReturnCurrent. The
 * values are detached from the live record.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
  public class DataSourceAccount : DataSourceBase
  {
    public string DebitCredit { get; set; }
    public string NotActive { get; set; }
    public string Number { get; set; }
    public string ProfitCentre { get; set; }
    public string Project { get; set; }
    public string Text { get; set; }
    public string Year { get; set; }
    public string Project_On_Account { get; set; }
    public string ProfitCentre_On_Account { get; set; }
    public string VatCode { get; set; }

    /// <summary>
    /// Every parameter defaults to an empty string, so a default-constructed instance has "" in
    /// every field rather than null, unless null is passed explicitly.
    /// </summary>
    public DataSourceAccount(string debitCredit = "", string notActive = "", string number = "", string profitCentre = "", string project = "",
      string text = "", string year = "", string project_on_account = "", string profitCentre_on_account = "", string vatCode = "")
    {
      this.DebitCredit = debitCredit;
      this.NotActive = notActive;
      this.Number = number;
      this.ProfitCentre = profitCentre;
      this.Project = project;
      this.Text = text;
      this.Year = year;
      this.Project_On_Account = project_on_account;
      this.ProfitCentre_On_Account = profitCentre_on_account;
      this.VatCode = vatCode;
    }
  }
}
