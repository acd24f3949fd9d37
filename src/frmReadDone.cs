/*
 * Shows a read-complete dialog; OK closes the connection and the form, and closing also calls
 * Api.AdkClose and then exits the application, unless the close itself came from Application.Exit.
 */
using System;
using System.Windows.Forms;
using GalveVia.Managers;
using GalveVia.Systems.VismaAdministration.Model.Adk;

namespace GalveVia
{
    public partial class frmReadDone : Form
    {
        public frmReadDone()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            VismaConnectManager.CloseVismaConnection();
            this.Close();
        }

        private void frmReadDone_FormClosing(object sender, FormClosingEventArgs e)
        {
            Api.AdkClose();
            // Mono's Application.Exit raises FormClosing again with this reason.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }
    }
}
