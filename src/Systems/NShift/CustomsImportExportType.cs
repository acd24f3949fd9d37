/*
 * Purpose of a customs shipment, each value carrying a Swedish display label through
 * DescriptionAttribute. Underlying integers follow declaration order from zero, so reordering
 * changes stored numeric values.
 */
using System.ComponentModel;

namespace GalveVia.Systems.NShift
{
    public enum CustomsImportExportType
    {
        [Description("Temporär"     )] TEMPORARY,
        [Description("Returexport"  )] REEXPORT,
        [Description("Gåva"         )] GIFT,
        [Description("Dokument"     )] DOCUMENTS,
        [Description("Varuprov"     )] SAMPLE,
        [Description("Retur"        )] RETURN,
        [Description("Annat"        )] OTHER,
        [Description("Permanent"    )] PERMANENT,
        [Description("Intern"       )] INTERNAL,
        [Description("Gods"         )] GOODS
    }
}
