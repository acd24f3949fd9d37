/*
 * Holds parameters for the accounting system, adds a digits-only view of the organisation number,
 * and closes the underlying object on dispose.
 */
using GalveVia.Systems.VismaAdministration.Model.Adk;
using System.Text.RegularExpressions;

namespace GalveVia.Systems.VismaAdministration.Model
{
  public class VismaPrm : Prm, System.IDisposable
  {
    private VismaPrm() { }

    public static VismaPrm Create()
    {
      return new VismaPrm();
    }

    public string CleanOrganisationNumber
    {
      get
      {
        // Removes every non-digit, so "556677-8899" becomes "5566778899".
        return Regex.Replace(OrganisationNumber, @"[^0-9]", "");
      }
    }

    /// <summary>
    /// Because the class lists IDisposable itself, a using block on a VismaPrm reaches this method,
    /// which calls CloseObject.
    /// </summary>
    public new void Dispose()
    {
      this.CloseObject();
    }
  }
}
