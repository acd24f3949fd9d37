/*
 * Checks whether a dynamic menu XML file lists the tool's actions and, if it does not, appends a
 * submenu that launches the tool's executable. IsSetup loads the file into nested Menu and
 * MenuItem objects. It then looks for each action name in the item parameters of the tool's last
 * submenu. Setup runs only when that check fails, and it backs up or creates the file before
 * appending a submenu and writing the XML back. ISO-8859-1 serves as a fallback encoding for
 * reading, for empty documents and for writing.
 */
using System.Linq;
using System.Text;
using GalveVia.Common;

namespace GalveVia.Systems.VismaAdministration
{
  public class VismaAdministrationDynamicMenu
  {
    /// <summary>
    /// Fallback encoding used when the default read fails, to build an empty document, and when
    /// writing if the XML declares no encoding.
    /// </summary>
    private static readonly Encoding encoding = Encoding.GetEncoding("ISO-8859-1");

    /// <summary>
    /// Empty() leaves this unset, which CantBeSetup reports.
    /// </summary>
    private SFile DynamicMenuFile { get; set; }

    private VismaAdministrationDynamicMenu()
    {
    }

    private VismaAdministrationDynamicMenu(SFile dynamicMenuFile)
    {
      this.DynamicMenuFile = dynamicMenuFile;
    }

    public static VismaAdministrationDynamicMenu Create(SFile dynamicMenuPath)
    {
      return new VismaAdministrationDynamicMenu(dynamicMenuPath);
    }

    public static VismaAdministrationDynamicMenu Create(string dynamicMenuPath)
    {
      return new VismaAdministrationDynamicMenu(SFile.Open(dynamicMenuPath));
    }

    public static VismaAdministrationDynamicMenu Empty()
    {
      return new VismaAdministrationDynamicMenu();
    }

    public bool CantBeSetup()
    {
      return GalveViaUtils.IsEmpty(this.DynamicMenuFile);
    }

    public bool IsSetup()
    {
      // A menu whose file does not exist yet counts as not set up.
      if (this.CantBeSetup() || !(DynamicMenuFile.IsFile())) return false;
      var dynamicMenu = Menu.Create(this.DynamicMenuFile);
      return !this.IsAnyActionMissingFromMenu(dynamicMenu);
    }

    public void Setup()
    {
      // Rewriting only when something is missing keeps an already complete menu from gaining a
      // second copy of the tool's menu; a menu with no file stops here.
      if (!this.CantBeSetup() && !this.IsSetup())
      {
        // Runs before the file is loaded, so Menu.Create always has a file to open.
        this.CreateOrBackupDynamicMenuFile();
        var dynamicMenu = Menu.Create(this.DynamicMenuFile).AddGalveViaMenu();
        // The file is written only when formatting succeeds.
        dynamicMenu.Xml.ToFormattedString()
          .OnSuccess((string dynamicMenuXmlString) => DynamicMenuFile.Write(dynamicMenuXmlString, dynamicMenu.Xml.Encoding.Or(encoding)));
      }
    }

    private void CreateOrBackupDynamicMenuFile()
    {
      if (DynamicMenuFile.IsFile())
      {
        // An existing menu file is copied to the local settings folder before it is rewritten.
        DynamicMenuFile.CopyTo(AppFilesUtils.LocalSettingsFolder());
      }
      else
      {
        DynamicMenuFile.CreateFile();
      }
    }

    private bool IsAnyActionMissingFromMenu(Menu dynamicMenu)
    {
      return this.Actions().Exists(action => this.IsActionMissingFromMenu(action, dynamicMenu));
    }

    private bool IsActionMissingFromMenu(GalveViaAction action, Menu dynamicMenu)
    {
      return !this.IsActionInMenu(action, dynamicMenu);
    }

    private bool IsActionInMenu(GalveViaAction action, Menu dynamicMenu)
    {
      // This is a substring test, so an item counts for an action whenever its Parameters text
      // contains the action name anywhere, for example "%F %G %R %U READ" for READ.
      return this.GalveViaMenuItems(dynamicMenu).FlatMap(menuItem => menuItem.Parameters).Exists(parameters => parameters.Contains(action.ToString()));
    }

    private Option<Menu> GalveViaMenu(Menu dynamicMenu)
    {
      // Only the last submenu named as the tool is searched, the one Setup appends last; items in
      // earlier matching menus are ignored.
      return dynamicMenu.Menus.Reverse().Find(menu => menu.Name.Contains(GalveViaUtils.GetName()));
    }

    private SList<MenuItem> GalveViaMenuItems(Menu dynamicMenu)
    {
      // With no tool submenu this list is empty, so every action counts as missing.
      return this.GalveViaMenu(dynamicMenu).ToList().FlatMap(galveViaMenu => galveViaMenu.MenuItems);
    }

    private SList<GalveViaAction> Actions()
    {
      // The setup action is left out of the check.
      return GalveViaActions.AllExclSetup();
    }

    private class Menu
    {
      public Xml Xml { get; private set; }
      public Option<string> Name { get; private set; }

      public SList<Menu> Menus { get; private set; }
      public SList<MenuItem> MenuItems { get; private set; }

      /// <summary>
      /// Unreadable or empty XML, including a newly created file, is replaced by a new document
      /// whose root is DynamicMenuSetup. The root's Name comes from its tag, not from an attribute.
      /// </summary>
      private Menu(SFile dynamicMenuPath)
      {
        this.Xml = this.XmlFromXmlFile(dynamicMenuPath);
        if (!this.Xml.IsValid()) this.Xml = Xml.Empty(encoding).Add("DynamicMenuSetup");
        this.Name = Xml.TagOption();
        this.Init(this.Xml);
      }

      private Xml XmlFromXmlFile(SFile dynamicMenuPath)
      {
        // Reads with the default encoding first and retries with ISO-8859-1 only if the result is
        // invalid.
        var xml = GalveVia.Common.Xml.FromFile(dynamicMenuPath);
        if (xml.IsInvalid()) xml = GalveVia.Common.Xml.FromFile(dynamicMenuPath, encoding);
        return xml;
      }

      /// <summary>
      /// Submenus take their Name from the Name attribute.
      /// </summary>
      private Menu(Xml menuXml)
      {
        this.Name = menuXml.AttributeStringOption("Name");
        this.Init(menuXml);
      }

      private void Init(Xml menuXml)
      {
        // Builds the child items, and builds submenus recursively through Create.
        this.MenuItems = menuXml.GetAll("MenuItem").Map(MenuItem.Create);
        this.Menus = menuXml.GetAll("Menu").Map(Create);
      }

      public static Menu Create(SFile dynamicMenuPath)
      {
        return new Menu(dynamicMenuPath);
      }

      private static Menu Create(Xml menuXml)
      {
        return new Menu(menuXml);
      }

      /// <summary>
      /// Appends a new submenu under the root without removing any earlier one, which is why
      /// GalveViaMenu searches from the end. It returns the same instance so the caller can write
      /// this Xml.
      /// </summary>
      public Menu AddGalveViaMenu()
      {
        Xml seltetorMenu = this.Xml.Add("Menu");
        seltetorMenu.SetAttributeString("Name", GalveViaUtils.GetName());
        AddMenuItem(GalveViaAction.DIR, seltetorMenu);
        AddMenuItem(GalveViaAction.KOMP, seltetorMenu);
        AddMenuItem(GalveViaAction.BATCH, seltetorMenu);
        AddMenuItem(GalveViaAction.READ, seltetorMenu);
        AddMenuItem(GalveViaAction.SETT, seltetorMenu);
        AddMenuItem(GalveViaAction.REPORT, seltetorMenu);
        return this;
      }

      private void AddMenuItem(GalveViaAction action, Xml menuXml)
      {
        // Each item runs the tool's executable with fixed placeholders followed by the action
        // name. The label is the action's description, or the action name when there is none.
        menuXml.Add("MenuItem")
          .SetAttributeString("Path", AppFilesUtils.GalveViaExe().fullPath)
          .SetAttributeString("Parameters", $"%F %G %R %U {action}")
          .SetString(GalveViaUtils.ToDescription(action).Or($"{action}"));
      }
    }

    /// <summary>
    /// Each value is optional because the XML may lack the attribute or text; Path is opened as an
    /// SFile when present.
    /// </summary>
    private class MenuItem
    {
      public Option<SFile> Path { get; private set; }
      public Option<string> Label { get; private set; }
      public Option<string> Parameters { get; private set; }

      private MenuItem(Xml menuItemXml)
      {
        this.Path = menuItemXml.AttributeStringOption("Path").Map(SFile.Open);
        this.Label = menuItemXml.ValueStringOption();
        this.Parameters = menuItemXml.AttributeStringOption("Parameters");
      }

      public static MenuItem Create(Xml menuItemXml)
      {
        return new MenuItem(menuItemXml);
      }
    }
  }
}
