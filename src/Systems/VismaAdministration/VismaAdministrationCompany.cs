/*
 * Describes one company by its path and an optional shared path, and exposes its name as the key
 * for keyed collections.
 */
using GalveVia.Common;
using GalveVia.Common.Collection;

namespace GalveVia.Systems.VismaAdministration
{
  public class VismaAdministrationCompany : IKeyValue<VismaAdministrationCompany>
  {
    public string Name { get; private set; }
    public SFile Path { get; private set; }
    public Option<SFile> SharedPath { get; private set; }

    /// <summary>
    /// Two companies whose paths end in the same name share one key.
    /// </summary>
    public string Key { get { return this.Name; } }
    public Option<VismaAdministrationCompany> Value { get { return Option<VismaAdministrationCompany>.WithValue(this); } }

    private VismaAdministrationCompany(SFile companyPath, Option<SFile> sharedPath)
    {
      this.Path = companyPath;
      this.SharedPath = sharedPath;
      // The name is taken from the company path, so it has to be assigned after Path is set.
      this.Name = Path.Name;
    }

    public static VismaAdministrationCompany Create(SFile companyPath, Option<SFile> sharedPath)
    {
      return new VismaAdministrationCompany(companyPath, sharedPath);
    }
  }
}
