/*
 * Which numbers are reported back: kolli number, consignment number, or both.
 */
namespace GalveVia.Common
{
    public enum ReportBackShippingNumbersType
    {
        KolliNumber,
        ConsignmentNumber,
        ConsignmentAndKolliNumber
    }
}
