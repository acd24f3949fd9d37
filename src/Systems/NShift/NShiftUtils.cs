/*
 * Loads the nShift service codes and parcel-type descriptions from their XML files, once each and
 * only on first use, then serves the cached lists. Service codes are sorted by code and parcel
 * types alphabetically by description. ServiceCode looks up one code in the cached list.
 */
using System;
using GalveVia.Common;
using GalveVia.Enteties;
using static GalveVia.Common.AppFilesUtils;
using static GalveVia.Common.Xml;

namespace GalveVia.Systems.NShift
{
    public class NShiftUtils
    {

        /// <summary>
        /// Lazy postpones reading the XML until ServiceCodes is first called. Its default
        /// thread-safe mode runs the loader at most once, even when callers arrive at the same
        /// time.
        /// </summary>
        private static Lazy<SList<UnifaunCode>> serviceCodes = new Lazy<SList<UnifaunCode>>(() => LoadServiceCodes());

        private static SList<UnifaunCode> LoadServiceCodes()
        {
            return FromFile(NShiftServiceCodesXml())
                .GetAll("ServiceCode").Map(ToServiceCode)
                .OrderedAscBy(serviceCode => serviceCode.UniCode)
                ;
        }

        /// <summary>
        /// Builds one code entry from the Code, Description and Provider child elements of a
        /// ServiceCode element.
        /// </summary>
        private static UnifaunCode ToServiceCode(Xml serviceCodeXml)
        {
            var serviceCode = new UnifaunCode();
            serviceCode.UniCode = serviceCodeXml
                 .Get("Code")
                 .ValueString();
            serviceCode.ServiceName = serviceCodeXml
                 .Get("Description")
                 .ValueString();
            serviceCode.Provider = serviceCodeXml
                 .Get("Provider")
                 .ValueString();
            return serviceCode;
        }

        private static Lazy<SList<string>> kolliTypes = new Lazy<SList<string>>(() => LoadKolliTypes());

        private static SList<string> LoadKolliTypes()
        {
            return FromFile(NShiftKolliTypesXml())
                .GetAll("KolliType").Map(kolliTypeXml =>
                 kolliTypeXml
                 .Get("Description")
                 .ValueString()
                 ).OrderedAsc();
        }

        public static SList<UnifaunCode> ServiceCodes()
        {
            return serviceCodes.Value;
        }

        public static SList<string> KolliTypes()
        {
            return kolliTypes.Value;
        }

        public static Option<UnifaunCode> ServiceCode(string serviceCodeString)
        {
            // The match is an exact, case-sensitive string comparison of UniCode with the given
            // text.
            return ServiceCodes().Find(serviceCode => serviceCode.UniCode.Equals(serviceCodeString));
        }

        
    }
}
