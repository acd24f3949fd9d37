namespace GalveVia.Enteties
{
    /// <summary>
    /// A special add-on chosen for a shipment, read from SpecialAddons.xml.
    /// </summary>
    public class SpecialAddon
    {
        public string Name { get; set; }
        public string Place { get; set; }
        public string Service { get; set; }
        public string Value { get; set; }
    }
}
