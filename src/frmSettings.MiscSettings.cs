/*
 * Handles the miscellaneous-settings part of the settings form: the receiver-freight grid, writing
 * the MISC section of the shared or local INI file, and filling the Visma delivery-method
 * drop-down. Saving runs SaveReceiverFreight first, then the INI values, then the report-back type
 * and mail text, and shows a message only at the end. The tab handlers load combo boxes from
 * _myServiceList and from Visma through the ADK API, and raise cancelTabChange when that step
 * fails. InputBox is a standalone masked prompt helper, and the remaining handlers keep checkboxes
 * and the volume field in sync.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using GalveVia.Enteties;
using GalveVia.Managers;
using System.ComponentModel;
using GalveVia.Systems;
using GalveVia.Common;
using System.Linq;

namespace GalveVia
{
	//***********************************************************************************
	/// <summary>Form for initial setup. </summary>
	public partial class frmSettings : Form
	{
		//********************************
		private void btnDeleteReceiverFreight_Click(object sender, System.EventArgs e)
		{
			if (dataGridViewRecFreight.SelectedRows.Count == 0)
			{
				_ = MessageBox.Show("Markera den rad du vill radera.");
				return;
			}

			DataGridViewRow dataGridViewRow = dataGridViewRecFreight.SelectedRows[0];

			// Cell 0 is the Visma customer-number column; only an explicit Yes removes the row,
			// while No and Cancel both leave it in place.
			if (MessageBox.Show("Vill du radera " + dataGridViewRow.Cells[0].Value.ToString() + " ur listan?",
				"Radera mottagarfrakt", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
			{
				dataGridViewRecFreight.Rows.Remove(dataGridViewRow);
			}
		}
		//********************************
		private void btnSaveMiscSettings_Click(object sender, EventArgs e)
		{
			// The grid is written before any INI key, so a failure here happens before the MISC
			// values are touched.
			SaveReceiverFreight();

			IniFileManager miscIniFileManager = AppFilesUtils.SharedOrLocalGalveViaIniFileManager();

			if (rdbGram.Checked)
			{
				miscIniFileManager.Write("MISC", "WeightUnit", "Gram");
			}
			else if (rdbKg.Checked)
			{
				miscIniFileManager.Write("MISC", "WeightUnit", "Kg");
			}
			else
			{
				// With neither weight radio checked, the key is still written, as NotUsed, so no
				// stale unit is left behind.
				miscIniFileManager.Write("MISC", "WeightUnit", "NotUsed");
			}

			if (chkPackInAdvance.Checked)
			{
				miscIniFileManager.Write("MISC", "PackInAdvance", "1");
			}
			else
			{
				miscIniFileManager.Write("MISC", "PackInAdvance", "0");
			}

			if (chbUseYourOrderNumber.Checked)
			{
				miscIniFileManager.Write("MISC", "UseYourOrderNumber", "1");
			}
			else
			{
				miscIniFileManager.Write("MISC", "UseYourOrderNumber", "0");
			}

			if (rbtnBalance.Checked)
			{
				miscIniFileManager.Write("MISC", "CODReadTotalFrom", "Balance");
			}
			else
			{
				// Any state other than rbtnBalance checked is stored as Total.
				miscIniFileManager.Write("MISC", "CODReadTotalFrom", "Total");
			}

            ReportBackShippingNumbersTypes.SaveReportBackShippingNumbersType(SelectedReportBackShippingNumbersType());

			AppFilesUtils.MailTextTxt().Write(rtxtMailText.Text);

			_ = MessageBox.Show("Inställningarna sparades");
		}
		//********************************
		private ReportBackShippingNumbersType SelectedReportBackShippingNumbersType() {
			// The third option is the fallback, so it is returned whenever neither of the first
			// two radios is checked.
			if (rdbReportBackConsignmentNumber.Checked){
				return ReportBackShippingNumbersType.ConsignmentNumber;
			}
			else if(rdbReportBackKolliNumber.Checked){
				return ReportBackShippingNumbersType.KolliNumber;
			}
			else return ReportBackShippingNumbersType.ConsignmentAndKolliNumber;
		}
		//********************************
		private void tabPage4_Enter(object sender, EventArgs e)
		{
			// Clearing comes before the count check, so an empty service list leaves the combo
			// empty rather than holding old entries.
			cmbLevSettReciverF.Items.Clear();

			if (_myServiceList.Count <= 0)
				return;

			foreach (Service service in _myServiceList)
			{
				cmbLevSettReciverF.Items.Add(service.UniCode);
			}
		}
		//********************************
		/// <summary>Fills drop down with delivery methods from Visma admin. </summary>
		private void tabPage1_Leave_1(object sender, EventArgs e)
		{
			//If allready connected return. 
			if (cmbVismaLevSatt.Items.Count > 0)
			{
				// While the combo holds entries, later leaves skip reconnecting and reading from
				// Visma again.
				return;
			}

			//Check paths.
			if (txtVismaCompanyPath.Text == "" || txtVismaCommonFiles.Text == "")
			{
				_ = MessageBox.Show("Du måste ställa in sökvägarna till Visma Administration på flik 1 innan du kan göra inställningar här.");
				// Both path-error exits raise cancelTabChange before returning.
				cancelTabChange = true;
				return;
			}

			//Try to connect.
			Systems.VismaAdministration.Model.Adk.Api.ADKERROR error = new Systems.VismaAdministration.Model.Adk.Api.ADKERROR();
            ErrorClass errorClass = VismaConnectManager.ConnectToSpcs(txtVismaCompanyPath.Text, txtVismaCommonFiles.Text);
			if (errorClass.ErrorCode != 0)
			{
                _ = MessageBox.Show("Fel uppstod vid uppkoppling mot Visma. Kontrollera sökvägarna på föregående flik. Fel: " + errorClass.ErrorText);
                cancelTabChange = true;
				return;
			}

			//Read from Visma.
			int pStructNr = Systems.VismaAdministration.Model.Adk.Api.AdkCreateData(14);

			error = Systems.VismaAdministration.Model.Adk.Api.AdkFirst(pStructNr);
			if (error.lRc != 0)
			{
				_ = Systems.VismaAdministration.Model.Adk.Api.AdkDeleteStruct(pStructNr);
                _ = MessageBox.Show("Fel uppstod när första leveransättet skulle pekas ut. Felkod: " + error.lRc);
				return;
			}

			do
			{
				// vStr is a preallocated 8-character buffer passed by ref with length 8; any
				// trailing spaces are trimmed before the value is added.
				string vStr = new string(' ', 8);

				error = Systems.VismaAdministration.Model.Adk.Api.AdkGetStr(pStructNr, 0, ref vStr, 8);

				if (error.lRc != 0)
				{
					_ = Systems.VismaAdministration.Model.Adk.Api.AdkDeleteStruct(pStructNr);
                    _ = MessageBox.Show("Fel uppstod när  leveransättet skulle hämtas. Felkod: " + error.lRc);
					return;
				}
                cmbVismaLevSatt.Items.Add(vStr.TrimEnd());
				error = Systems.VismaAdministration.Model.Adk.Api.AdkNext(pStructNr);
			}
			while (error.lRc != 79);

			_ = Systems.VismaAdministration.Model.Adk.Api.AdkDeleteStruct(pStructNr);

			// Only a complete read clears the flag.
			cancelTabChange = false;
		}
		//********************************
		private void SaveReceiverFreight()
		{
			List<ReceiverFreight> receiverFreights = new List<ReceiverFreight>();
			// The saved list is rebuilt from every grid row, so deleted rows simply drop out;
			// cells are read by position and must match the column order that LoadReceiverFreight
			// sets up.
			foreach (DataGridViewRow dataGridViewRow in dataGridViewRecFreight.Rows)
			{
				ReceiverFreight receiverFreight = new ReceiverFreight
				{
					VismaCustNo = dataGridViewRow.Cells[0].Value.ToString(),
					SpedCustNo = dataGridViewRow.Cells[1].Value.ToString(),
					UniLevCode = dataGridViewRow.Cells[2].Value.ToString()
				};
				receiverFreights.Add(receiverFreight);
			}

			AppFilesUtils.SaveReceiverFreights(receiverFreights);
		}
		//********************************
		private void LoadReceiverFreight()
		{
			// Columns are created only when the grid has none, so later calls do not add duplicate
			// columns; rows are still appended on each call.
			if (dataGridViewRecFreight.ColumnCount == 0)
			{
				DataGridViewTextBoxColumn colKundnrIVislma = new DataGridViewTextBoxColumn();
				DataGridViewTextBoxColumn colKundnrAvsandare = new DataGridViewTextBoxColumn();
				DataGridViewTextBoxColumn colLevSatt = new DataGridViewTextBoxColumn();

				colKundnrIVislma.HeaderText = "Kundnr i Visma";
				colKundnrIVislma.Name = "VismaCustNo";
				colKundnrIVislma.ReadOnly = true;
				colKundnrAvsandare.HeaderText = "Kundnr hos Speditör";
				colKundnrAvsandare.Name = "SpedCustNo";
				colKundnrAvsandare.ReadOnly = true;
				colLevSatt.HeaderText = "Leveranssätt";
				colLevSatt.Name = "UniCode";
				colLevSatt.ReadOnly = true;

				_ = dataGridViewRecFreight.Columns.Add(colKundnrIVislma);
				_ = dataGridViewRecFreight.Columns.Add(colKundnrAvsandare);
				_ = dataGridViewRecFreight.Columns.Add(colLevSatt);
				dataGridViewRecFreight.Columns[0].Width = 130;
				dataGridViewRecFreight.Columns[1].Width = 150;
				dataGridViewRecFreight.Columns[2].Width = 130;
			}

			AppFilesUtils.ReceiverFreights().ForEach(receiverFreight =>
			{
				// Values are added in the same order as the three columns: Visma customer number,
				// forwarder customer number, delivery method.
				_ = dataGridViewRecFreight.Rows.Add(receiverFreight.VismaCustNo, receiverFreight.SpedCustNo, receiverFreight.UniLevCode);
			});
			
		}
		//********************************
		public static DialogResult InputBox(string title, string promptText,
			ref string value)
		{
			Form form = new Form();
			Label label = new Label();
			TextBox textBox = new TextBox();
			Button buttonOk = new Button();
			Button buttonCancel = new Button();

			form.Text = title;
			label.Text = promptText;
			textBox.Text = value;
			buttonOk.Text = "OK";
			buttonCancel.Text = "Cancel";
			buttonOk.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;

			label.SetBounds(9, 20, 372, 13);
			textBox.SetBounds(12, 36, 372, 20);
			buttonOk.SetBounds(228, 72, 75, 23);
			buttonCancel.SetBounds(309, 72, 75, 23);

			label.AutoSize = true;
			textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
			buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			// The text box masks its input with asterisks.
			textBox.PasswordChar = '*';

			form.ClientSize = new System.Drawing.Size(396, 107);
			form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
			// The width is widened to fit the auto-sized label: a label ending at x=200 gives
			// max(300, 210) = 300, and one ending at x=400 gives 410. The height stays 107.
			form.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.AcceptButton = buttonOk;
			form.CancelButton = buttonCancel;

			DialogResult dialogResult = form.ShowDialog();
			// value is overwritten whatever button was pressed, so callers must check the returned
			// DialogResult before using it.
			value = textBox.Text;
			form.Dispose();
			return dialogResult;
		}

		//********************************
		private void chkHaemtSt_CheckedChanged(object sender, EventArgs e)
		{
			grbHaemtStaelle.Visible = chkHaemtSt.Checked;
		}

		//********************************
		private void chbPickupBookingTime_CheckedChanged(object sender, EventArgs e)
		{
			if (chbPickupBookingTime.Checked)
			{
				// Choosing a booking time implies a pickup booking. This causes no loop: the other
				// handler only acts on an unchecked box.
				chbPickupBooking.Checked = true;
			}
		}
		//********************************
		private void chbPickupBooking_CheckedChanged(object sender, EventArgs e)
		{
			if (!chbPickupBooking.Checked)
			{
				// Dropping the pickup booking also clears the time option, keeping the rule that
				// time is never checked without booking.
				chbPickupBookingTime.Checked = false;
			}
		}
		//********************************
		#region Volume editing. 
		private void txtHight_TextChanged(object sender, EventArgs e)
		{
			UpdateTxtVolumeText();
		}
		private void txtWidth_TextChanged(object sender, EventArgs e)
		{
			UpdateTxtVolumeText();
		}
		private void txtLength_TextChanged(object sender, EventArgs e)
		{
			UpdateTxtVolumeText();
		}
		private void UpdateTxtVolumeText()
		{
			// All three dimension boxes share this path, so an edit to any one of them recomputes
			// txtVolume.
			FormUtils.UpdateVolume(txtHight, txtWidth, txtLength, txtVolume);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on explicit disposal, not during
			// finalization.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
