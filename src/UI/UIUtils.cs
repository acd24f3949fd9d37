/*
 * Logs an error and shows the same text in a box titled with the program name.
 */
using GalveVia.Common;
using System.Windows.Forms;

namespace GalveVia.UI
{
    public static class UIUtils
    {
        public static void LogAndShow(string errorMessage)
        {
            Log.Error(errorMessage);
            MessageBox.Show(errorMessage, GalveViaUtils.GetName());
        }
    }
}
