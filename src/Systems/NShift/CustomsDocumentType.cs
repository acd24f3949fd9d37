/*
 * Customs declaration forms, each labeled with the SEK value range it covers.
 */
using System.ComponentModel;

namespace GalveVia.Systems.NShift
{
    public enum CustomsDocumentType
    {
        [Description("CN22 (Värde max 2000 SEK)"   )] CN22,
        [Description("CN23 (Värde över 2000 SEK)"  )] CN23
    }
}
