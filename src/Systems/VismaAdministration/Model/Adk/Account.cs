/*
 * Wraps one account record of the accounting data layer, read and written field by field through
 * the base class helpers. Each property maps one Api.ACCOUNT_FIELDS value to a string, and every
 * setter passes the same fixed extra arguments. FindAccount positions the record on an exact
 * account number. ReturnCurrent then copies the positioned record's fields into a detached
 * DataSourceAccount.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
  public class Account : BaseFunctions
  {
    /// <summary>
    /// Like the other properties, it reads and writes through the base class using the field's enum
    /// value cast to int, so the property name and the field it touches can differ.
    /// </summary>
    public string DebitCredit
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountDebitCredit); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountDebitCredit, value, int.MaxValue, false, false); }
    }
    public string NotActive
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountNotActive); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountNotActive, value, int.MaxValue, false, false); }
    }
    public string Number
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountNr); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountNr, value, int.MaxValue, false, false); }
    }
    public string ProfitCentre
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountProfitCentre); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountProfitCentre, value, int.MaxValue, false, false); }
    }
    public string ProfitCentre_On_Account
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountProfitCentreOnPostingAccount); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountProfitCentreOnPostingAccount, value, int.MaxValue, false, false); }
    }
    public string Project
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountProject); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountProject, value, int.MaxValue, false, false); }
    }
    public string Project_On_Account
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountProjectOnPostingAccount); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountProjectOnPostingAccount, value, int.MaxValue, false, false); }
    }
    public string VatCode
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountVatCode); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountVatCode, value, int.MaxValue, false, false); }
    }
    public string Year
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountYear); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountYear, value, int.MaxValue, false, false); }
    }
    public string Text
    {
      get { return GetFieldValueAsString((int)Api.ACCOUNT_FIELDS.eAccountName); }
      set { SetFieldValueFromString((int)Api.ACCOUNT_FIELDS.eAccountName, value, int.MaxValue, false, false); }
    }

    /// <summary>
    /// Both constructors pass the same number and the active-account sort order to the base; this
    /// one leaves positioning to the base default.
    /// </summary>
    public Account()
          : base(11, Api.ADK_SORT_ORDER.eAccountActiveNr)
    { }

    /// <summary>
    /// goFirst is handed to the base unchanged.
    /// </summary>
    public Account(bool goFirst)
          : base(11, Api.ADK_SORT_ORDER.eAccountActiveNr, goFirst)
    { }

    /// <summary>
    /// Returns the base FindExactly result for a single criterion: the account number field must
    /// equal the given string.
    /// </summary>
    public bool FindAccount(string account)
    {
      // The struct is reset first, so field values left from an earlier record do not carry into
      // the search.
      this.ResetStruct();
      // exactMatching is a shared list that is reused between calls; clearing it stops criteria
      // from a previous search from being combined with this one.
      this.exactMatching.Clear();
      this.exactMatching.Add(new KeyValuePair<int, string>((int)Api.ACCOUNT_FIELDS.eAccountNr, account));
      return this.FindExactly(this.exactMatching, true, false);
    }

    /// <summary>
    /// The snapshot is taken from whatever record is current, so it should follow a successful
    /// FindAccount or other positioning.
    /// </summary>
    public override object ReturnCurrent()
    {
      // The arguments are positional and must follow DataSourceAccount's parameter order, where
      // Text comes before Year.
      return new DataSourceAccount(this.DebitCredit, this.NotActive, this.Number, this.ProfitCentre, this.Project, this.Text, this.Year,
          this.Project_On_Account, this.ProfitCentre_On_Account, this.VatCode);
    }
  }
}
