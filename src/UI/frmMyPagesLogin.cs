/*
 * Builds the login dialog in code, filled with the saved credentials so a returning user can just
 * press Enter. A login saves what was typed before the download starts, awaits the licence
 * download, then checks the local licence; the form closes with OK whether or not a valid licence
 * was found, after telling the user when none was.
 */
using GalveVia.Common;
using GalveVia.Common.MyPages;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalveVia.UI
{
    /// <summary>
    /// The MyPages login. Logging in saves the credentials and downloads the licence with them
    /// before the screen closes.
    /// </summary>
    public class frmMyPagesLogin : Form
    {
        private readonly TextBox txtUsername = new TextBox { Location = new Point(110, 12), Size = new Size(200, 22) };
        private readonly TextBox txtPassword = new TextBox { Location = new Point(110, 42), Size = new Size(200, 22), UseSystemPasswordChar = true };
        private readonly Button btnLogin = new Button { Text = "Logga in", Location = new Point(154, 76), Size = new Size(75, 25) };
        /// <summary>
        /// The DialogResult here, together with CancelButton, makes a click or Escape close the
        /// dialog without saving anything.
        /// </summary>
        private readonly Button btnCancel = new Button { Text = "Avbryt", Location = new Point(235, 76), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };

        public frmMyPagesLogin()
        {
            MyPagesCredentials myPagesCredentials = MyPagesCredentials.Load();
            txtUsername.Text = myPagesCredentials.Username;
            txtPassword.Text = myPagesCredentials.Password;
            btnLogin.Click += btnLogin_Click;

            Text = GalveViaUtils.GetName() + " - Logga in på Mina sidor";
            ClientSize = new Size(324, 113);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            Controls.Add(new Label { Text = "Användarnamn:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Lösenord:", Location = new Point(12, 45), AutoSize = true });
            Controls.AddRange(new Control[] { txtUsername, txtPassword, btnLogin, btnCancel });
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            // Disabled so that further clicks start no second save and download while this one
            // awaits.
            btnLogin.Enabled = false;
            MyPagesCredentials myPagesCredentials = MyPagesCredentials.Create(txtUsername.Text, txtPassword.Text).Save();
            // The UI thread stays free while this awaits, and the handler resumes on it
            // afterwards.
            await MyPagesUtils.DownloadMyPagesLicenseAsync(myPagesCredentials);

            if (!MyPagesUtils.CheckLocalMyPagesLicense())
            {
                MessageBox.Show("Ingen giltig licens kunde hämtas från Mina sidor.", Text);
            }
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
