/*
 * Wraps one license element of the MyPages XML, reading its ID, status, expiry and connection list
 * once at construction and keeping the XML for ToString. IsValid requires all three checks to
 * pass: the status is not INACTIVE, an expiry date is present and later than the current local
 * time, and at least one connection has a transport-client SKU.
 */
using System;

namespace GalveVia.Common
{
    public class MyPagesLicense
    {
        public string                           Id                  { get; private set; }
        public string                           LicenseStatus       { get; private set; }
        public Option<DateTime>                 LicenseExpires      { get; private set; }
        public SList<MyPagesLicenseConnection>  LicenseConnections  { get; private set; }

        private Xml Xml { get; set; }

        private MyPagesLicense(Xml licenseXml)
        {
            Xml                 = licenseXml;
            Id                  = licenseXml.Get("ID"                       ).ValueString();
            LicenseStatus       = licenseXml.Get("LicenseStatus"            ).ValueString();
            LicenseExpires      = licenseXml.Get("LicenseExpires"           ).ValueDateTimeOption();
            LicenseConnections  = licenseXml.Get("Connections"              )
                                            .GetAll("Connection"            )
                                            .Map<MyPagesLicenseConnection>(MyPagesLicenseConnection.Create);
        }

        public static MyPagesLicense Create(Xml licenseXml)
        {
            return new MyPagesLicense(licenseXml);
        }

        public bool IsValid()
        {
            return  IsNotInacive()                          &&
                    IsNotExpired()                          &&
                    HasAGalveViaLicenseConnection();
        }

        private bool IsNotInacive()
        {
            // Exact, case-sensitive match, so any other status text, lowercase inactive included,
            // counts as active.
            return !LicenseStatus.Equals("INACTIVE");
        }

        private bool IsNotExpired()
        {
            // An empty expiry maps to false through Or, so a license without an expiry date is
            // invalid.
            return LicenseExpires.Map<bool>(IsNotExpired).Or(false);
        }

        private bool IsNotExpired(DateTime licenseExpires)
        {
            var now = DateTime.Now;

            // Compared against local time, and CompareTo must be positive, so a license expiring
            // exactly now already counts as expired.
            return licenseExpires.CompareTo(now) > 0;
        }

        private bool HasAGalveViaLicenseConnection()
        {
            return LicenseConnections.Exists(IsGalveViaLicenseConnection);
        }

        private bool IsGalveViaLicenseConnection(MyPagesLicenseConnection licenseConnection)
        {
            return licenseConnection.IsGalveViaLicenseConnection();
        }

        /// <summary>
        /// The new keyword hides object.ToString instead of overriding it, so this XML text is
        /// returned only when the call goes through a MyPagesLicense reference.
        /// </summary>
        public new string ToString()
        {
            return Xml.ToString();
        }
    }
}
