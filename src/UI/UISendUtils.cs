using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Systems.VismaAdministration.Model;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GalveVia.UI
{
    public static class UISendUtils
    {
        /// <summary>
        /// The sender id saved for the open company's organisation number, compared as digits
        /// only. Without one the user is told, and the result is empty.
        /// </summary>
        public static Option<SenderIdSetting> SenderIdSetting()
        {
            string organisationNumber;
            using (var vismaPrm = VismaPrm.Create())
            {
                organisationNumber = vismaPrm.CleanOrganisationNumber;
            }

            return AppFilesUtils.SenderIds()
                .Find(senderId => Regex.Replace(senderId.OrgNo ?? "", @"[^0-9]", "") == organisationNumber)
                .IfEmpty(() => MessageBox.Show("Det finns inget avsändar-id för organisationsnummer " + organisationNumber + ". Lägg till det under Inställningar.", GalveViaUtils.GetName()));
        }
    }
}
