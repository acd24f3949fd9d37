/*
 * Lets the user choose a Visma delivery-way code, an earliest order date and delivery-status
 * boxes, load the matching orders from Visma into a grid, tick rows, and hand back the ticked
 * order numbers. The constructor fills the combo box with each service's VismaCode as text.
 * btnLoad_Click opens the Visma connection, fetches orders through VismaManager.GetDocumentInfo,
 * binds them to the grid and closes the connection. btnPrint_Click collects the ticked rows'
 * VismaOrderNo values into docNrs and ends the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Managers;

namespace GalveVia
{
    public partial class frmBatchPrint : Form
    {
        private List<VismaOrder> printableDocuments;
        private List<VismaOrder> allPrintableDocuments;
        private string _ftgpath;
        private string _admPath;
        private string _register;
        /// <summary>
        /// Public so the caller can read it after the dialog returns OK; each click of Print
        /// appends to it and nothing here clears it.
        /// </summary>
        public List<string> docNrs = new List<string>();
        public frmBatchPrint(string ftgPath, string admPath, string register)
        {
            _register = register;
            _ftgpath = ftgPath;
            _admPath = admPath;
            InitializeComponent();

            // Items are plain strings, and btnLoad_Click passes the selected string on as the
            // delivery-way filter.
            cmbService.Items.AddRange(MyServiceVismaCodes().ToArray());
        }

        private SList<string> MyServiceVismaCodes()
        {
            return AppFilesUtils.MyServices().Map(myService => myService.VismaCode.ToString());
        }
			
        private void btnPrint_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grdPrintableDocuments.Rows)
            {
                // Cell 0 is the unbound "Selected" checkbox column, so the tick state lives only
                // in the grid and not on the VismaOrder.
                var cell = (DataGridViewCheckBoxCell) row.Cells[0];
                // A value that does not parse as true counts as not ticked.
                if (ParseUtils.ParseBoolean(cell.Value).Or(false))
                {
                    var document = (VismaOrder) row.DataBoundItem;
                    docNrs.Add(document.VismaOrderNo.ToString());
                }
            }

            // Setting DialogResult on a form shown with ShowDialog closes it.
            DialogResult = DialogResult.OK;
        }

        // cancel batch print
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Fetch documents
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (cmbService.SelectedItem != null &&
                !string.IsNullOrEmpty(cmbService.SelectedItem.ToString()))
            {
                // Unbinds the grid so the previous result is not shown while loading.
                grdPrintableDocuments.DataSource = null;
                
                string myService = cmbService.SelectedItem.ToString();
                DateTime orderDate = dtpOrderdate.Value;
                bool delivered = chkDelivered.Checked;
                bool notDelivered = chkNotDelivered.Checked;
                // visma connect
                ErrorClass connResult = VismaConnectManager.ConnectToSpcs(_ftgpath, _admPath);
                // GetDocumentInfo needs this connection, so on a connection error the method
                // returns before fetching anything.
                if (connResult.ErrorCode != 0)
                {
                    MessageBox.Show("Fel uppstod vid uppkoppling mot Visma. Fel: " + connResult.ErrorText);
                    return;
                }

                // get document info
                
                ErrorClass result = VismaManager.GetDocumentInfo(_register, myService, orderDate, delivered, notDelivered);
                if (result.ErrorCode != 0)
                {
                    MessageBox.Show("Fel vid hämtning av dokument. Fel: " + result.ErrorText);
                }
                
                allPrintableDocuments = (List<VismaOrder>) result.ReturnValue;
                printableDocuments = allPrintableDocuments;
                grdPrintableDocuments.DataSource = printableDocuments;

                VismaConnectManager.CloseVismaConnection();
            }
            else
            {
                MessageBox.Show("Leveranssätt saknas!");
            }
        }
    }
}
