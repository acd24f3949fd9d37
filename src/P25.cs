/*
 * A fixed-size notice built in code; the OK button's DialogResult closes it when it is shown with
 * ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalveVia
{
    /// <summary>
    /// Shown before a send when a mapped service is P25; nothing is read back from it.
    /// </summary>
    public class P25 : Form
    {
        public P25()
        {
            var label = new Label
            {
                Text = "Tjänsten P25 finns bland dina leveranssätt. Kontrollera sändningens uppgifter innan den skickas.",
                Location = new Point(12, 12),
                Size = new Size(300, 40)
            };
            var okButton = new Button
            {
                Text = "OK",
                DialogResult = DialogResult.OK,
                Location = new Point(237, 60)
            };
            Text = "P25";
            // The client area of 324 by 95 leaves room below the label, which ends at y 52, for
            // the button at y 60.
            ClientSize = new Size(324, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // Enter presses OK and closes the dialog the same way as a click.
            AcceptButton = okButton;
            Controls.Add(label);
            Controls.Add(okButton);
        }
    }
}
