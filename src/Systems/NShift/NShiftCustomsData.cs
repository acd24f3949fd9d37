using System;
using GalveVia.Common;
using GalveVia.Enteties;

namespace GalveVia.Systems.NShift
{
    public class NShiftCustomsData
    {
        public Option<CustomsDocumentType> DocumentType { get; private set; }
        public Option<CustomsImportExportType> ImportExportType { get; private set; }
        public Option<decimal> Value { get; private set; }
        private CompleteSettings CompleteSettings { get; set; }

        private NShiftCustomsData(Option<CustomsDocumentType> documentType, Option<CustomsImportExportType> importExportType, Option<decimal> value, CompleteSettings completeSettings)
        {
            this.DocumentType = documentType;
            this.ImportExportType = importExportType;
            this.Value = value;
            this.CompleteSettings = completeSettings;
        }


        public static NShiftCustomsData Create(Option<CustomsDocumentType> documentType, Option<CustomsImportExportType> importExportType, Option<decimal> value, CompleteSettings completeSettings)
        {
            return new NShiftCustomsData(documentType, importExportType, value, completeSettings);
        }

        /// <summary>
        /// The total depends on the parcel choice. With the "total for all parcels" option chosen,
        /// each weight is added as is; otherwise each weight is multiplied by its entry's parcel count. For
        /// example, one entry of 2.5 with NumOfKolli "3" gives 7.5. A count that cannot be parsed
        /// counts as 1, and a weight that cannot be parsed counts as 0.
        /// </summary>
        public decimal TotalWeigth()         
        {
            decimal totalWeight = default;

            foreach (Kolli kolli in CompleteSettings.Kollis)
            {
                int numberOfKolli = ParseUtils.ParseInt(kolli.NumOfKolli, 1);
                var weight = ParseUtils.ParseDecimal(kolli.Weight, decimal.Zero);
                if (IsTotalWeight())
                {
                    totalWeight += weight;
                }
                else
                {
                    totalWeight += weight * numberOfKolli;
                }

            }
            return totalWeight;
        }

        private bool IsTotalWeight()
        {
            // This compares against the exact display text of the combo box, so changing that
            // wording changes the result.
            return "Totalt för alla kolli".Equals(CompleteSettings.KolliChoice.Text);
        }

    }    

}
