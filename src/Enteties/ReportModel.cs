/*
 * Collects consignment and kolli numbers for one register and order.
 */
using GalveVia.Common;

namespace GalveVia.Enteties 
{
    public class ReportModel
    {
        
        public string Register { get; set; }
        public string OrderNumber { get; set; }
        public SList<ConsignmentAndKolliNumber> ConsignmentAndKolliNumbers { get; set; }
        public ReportModel Merge(ReportModel otherReportModel) 
        {
            // Changes this instance and returns it. Register and OrderNumber stay as they are and
            // are not compared with the other model's.
            ConsignmentAndKolliNumbers = ConsignmentAndKolliNumbers.Concat(otherReportModel.ConsignmentAndKolliNumbers);
            return this;
        }
    }
}
