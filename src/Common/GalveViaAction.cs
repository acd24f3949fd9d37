/*
 * Actions the application can perform, each with a Swedish display label attached through
 * DescriptionAttribute.
 */
using System.ComponentModel;

namespace GalveVia.Common
{
    public enum GalveViaAction
    {
        [Description("Setup"                )] SETUP,
        [Description("Boka sändning"        )] KOMP,
        [Description("Inställningar"        )] SETT,
        [Description("Batch"                )] BATCH,
        [Description("Återläsning status"   )] READ,
        [Description("Boka sändning (snabb)")] DIR,
        [Description("Skicka felrapport"    )] REPORT,
    }
}
