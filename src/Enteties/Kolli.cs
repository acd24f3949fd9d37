/*
 * Describes one package line, with every measurement kept as text. The DisplayName attributes
 * supply the Swedish captions that component-model binding shows instead of the property names.
 * Kollislag and NumOfKolli can be set only from within the assembly.
 */
using System;

namespace GalveVia.Enteties
{
    class Kolli
    {
        [System.ComponentModel.DisplayName("Innehåll")]
        public String Content { get; set; }
        [System.ComponentModel.DisplayName("Höjd")]
        public String Height { get; set; }
        [System.ComponentModel.DisplayName("Kollislag")]
        public String Kollislag { get; internal set; }
        [System.ComponentModel.DisplayName("Antal kolli")]
        public String NumOfKolli { get; internal set; }
        [System.ComponentModel.DisplayName("Längd")]
        public String Length { get; set; }
        [System.ComponentModel.DisplayName("Volym")]
        public String Volume { get; set; }
        [System.ComponentModel.DisplayName("Vikt")]
        public String Weight { get; set; }
        [System.ComponentModel.DisplayName("Bredd")]
        public String Width { get; set; }
        [System.ComponentModel.DisplayName("Flakmeter")]
        public String Area { get; set; }
        [System.ComponentModel.DisplayName("Godsmärkning")]
        public String GoodsMark { get; set; }
    }
}
