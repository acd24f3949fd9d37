/*
 * Pairs an export file with the report models that belong to it. Instances are made only through
 * Create, and both properties can be set only inside the class.
 */
using GalveVia.Common;
using GalveVia.Enteties;

namespace GalveVia.Systems.NShift
{
    public class NShiftExportFile
    {
        public SFile File { get; private set; }
        public SList<ReportModel> ReportModels { get; private set; }

        private NShiftExportFile(SFile file, SList<ReportModel> reportModels)
        {
            this.File = file;
            this.ReportModels = reportModels;
        }

        public static NShiftExportFile Create(SFile file, SList<ReportModel> reportModels)
        {
            return new NShiftExportFile(file, reportModels);
        }

    }
}
