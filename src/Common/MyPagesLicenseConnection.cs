/*
 * Wraps one Connection element of a license, reading its ID and SKU once at construction and
 * keeping the XML for ToString.
 */
namespace GalveVia.Common
{
    public class MyPagesLicenseConnection
    {
        public string Id    { get; private set; }
        public string Sku   { get; private set; }
        public Xml Xml      { get; private set; }

        private MyPagesLicenseConnection(Xml licenseConnectionXml)
        {
            Xml = licenseConnectionXml;
            Id  = licenseConnectionXml.Get("ID"     ).ValueString();
            Sku = licenseConnectionXml.Get("SKU"    ).ValueString();
        }

        public static MyPagesLicenseConnection Create(Xml licenseConnectionXml)
        {
            return new MyPagesLicenseConnection(licenseConnectionXml);
        }

        public bool IsGalveViaLicenseConnection()
        {
            // Case-sensitive prefix test: SKU transport-client-x passes, Transport-Client-x does
            // not.
            return Sku.StartsWith("transport-client-");
        }

        /// <summary>
        /// Hides object.ToString rather than overriding it.
        /// </summary>
        public new string ToString()
        {
            return Xml.ToString();
        }
    }
}
