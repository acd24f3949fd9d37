/*
 * Converts the ReportBackShippingNumbersType enum to and from its name, and reads or writes the
 * chosen value under the MISC section of whichever GalveVia ini file AppFilesUtils returns, shared
 * or local.
 */
using GalveVia.Systems.VismaAdministration;

namespace GalveVia.Common
{
    public static class ReportBackShippingNumbersTypes
    {
        public static readonly string key = "ReportBackShippingNumbersType";

        public static SList<ReportBackShippingNumbersType> All()
        {
            return SList<ReportBackShippingNumbersType>.WithEnumValues();
        }

        public static ReportBackShippingNumbersType FromString(string reportBackShippingNumbersTypeString) 
        {
            // The name must match exactly, including case; null, empty or unknown text falls back
            // to ConsignmentAndKolliNumber, so a missing ini entry yields that value.
            return All().Find(reportBackShippingNumbersType =>
                         reportBackShippingNumbersType.ToString().Equals(reportBackShippingNumbersTypeString)).
                Or(ReportBackShippingNumbersType.ConsignmentAndKolliNumber);
        }

        public static ReportBackShippingNumbersType ConfiguredReportBackShippingNumbersType()
        {
            return ReportBackShippingNumbersTypes.FromString(AppFilesUtils.SharedOrLocalGalveViaIniFileManager().Read("MISC", ReportBackShippingNumbersTypes.key));
        }

        public static void SaveReportBackShippingNumbersType(ReportBackShippingNumbersType reportBackShippingNumbersType)
        {
            AppFilesUtils.SharedOrLocalGalveViaIniFileManager().Write("MISC", ReportBackShippingNumbersTypes.key, reportBackShippingNumbersType.ToString());
        }
    }
}
