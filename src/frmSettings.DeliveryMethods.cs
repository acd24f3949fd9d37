/*
 * Handles the settings form's delivery methods, each one a Service that pairs a Visma code with an
 * nShift code, a Parcel or Goods type, notice choices, a print favorite and a printer id.
 * ConfigureAvisChoice fills five priority combos from a notice item. btnAddLevSatt_Click reads
 * those combos back into a new Service, which replaces the entry with the same Visma code in both
 * _myServiceList and the grid, or is appended when there is none. btnSaveLevSatt_Click saves the
 * list and writes the SMS and phone number choices to an ini file. The shared flags
 * _serviceInfoChanged, _serviceInfoSaved and cancelTabChange block leaving the tab while changes
 * are unsaved, and the package-settings combo loads either the user's settings or the defaults for
 * a chosen nShift code.
 */
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Managers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalveVia
{
    public partial class frmSettings : Form
    {
        #region ConfigureAvisChoice

        /// <summary>
        /// Rebuilds the five notice-priority combos (letter, e-mail, fax, SMS, phone) from the
        /// choices in currentNoteItem and selects each choice's current priority. Every combo gets
        /// one "Prio n" entry per choice plus a trailing "Använd ej", so three choices give Prio 1,
        /// Prio 2, Prio 3, Använd ej, with the last at index 3. Labels and combos are only switched
        /// visible here; a type absent from the list keeps whatever visibility it had before the
        /// call.
        /// </summary>
        private void ConfigureAvisChoice(NoteInfoItem currentNoteItem)
        {
            // The number of priority slots equals the number of choices. currentNoteItem and its
            // NoteChoiceList must be non-null, since Count() is called on the list directly.
            int numberofcombos = currentNoteItem.NoteChoiceList.Count();

            // Clearing first keeps repeated calls from stacking a second set of entries onto the
            // combos.
            cmbPrioBrev.Items.Clear();
            cmbPrioEpost.Items.Clear();
            cmbPrioFax.Items.Clear();
            cmbPrioSms.Items.Clear();
            cmbPrioTel.Items.Clear();

            for (int i = 1; i <= numberofcombos; i++)
            {
                cmbPrioBrev.Items.Add("Prio " + i);
                cmbPrioEpost.Items.Add("Prio " + i);
                cmbPrioFax.Items.Add("Prio " + i);
                cmbPrioSms.Items.Add("Prio " + i);
                cmbPrioTel.Items.Add("Prio " + i);
            }

            // Använd ej always sits after the numbered entries, and every combo starts on it, so a
            // type with no matching choice ends up marked as not used.
            cmbPrioBrev.Items.Add("Använd ej");
            cmbPrioEpost.Items.Add("Använd ej");
            cmbPrioFax.Items.Add("Använd ej");
            cmbPrioSms.Items.Add("Använd ej");
            cmbPrioTel.Items.Add("Använd ej");

            //Sätt standarden till "Använd ej"
            cmbPrioBrev.SelectedIndex = cmbPrioBrev.FindString("Använd ej");
            cmbPrioEpost.SelectedIndex = cmbPrioEpost.FindString("Använd ej");
            cmbPrioFax.SelectedIndex = cmbPrioFax.FindString("Använd ej");
            cmbPrioSms.SelectedIndex = cmbPrioSms.FindString("Använd ej");
            cmbPrioTel.SelectedIndex = cmbPrioTel.FindString("Använd ej");

            //Lägg till de som finns rent aktuellt
            foreach (var item in currentNoteItem.NoteChoiceList)
            {
                // Types are matched by exact, case-sensitive strings, and a choice with any other
                // Type is ignored; if two choices share a type, the later one's priority wins.
                // FindString returns the first entry starting with the text, or -1 when there is
                // none, so a Prio outside 1..n or not a number leaves the combo with no selected
                // item instead of on Använd ej.
                if (item.Type == "Sms")
                {
                    lblSmsAvis.Visible = true;
                    cmbPrioSms.Visible = true;
                    cmbPrioSms.SelectedIndex = cmbPrioSms.FindString("Prio " + item.Prio);
                }
                if (item.Type == "E-post")
                {
                    lblEpostAvis.Visible = true;
                    cmbPrioEpost.Visible = true;
                    cmbPrioEpost.SelectedIndex = cmbPrioEpost.FindString("Prio " + item.Prio);
                }
                if (item.Type == "Telefon")
                {
                    lblTelAvis.Visible = true;
                    cmbPrioTel.Visible = true;
                    cmbPrioTel.SelectedIndex = cmbPrioTel.FindString("Prio " + item.Prio);
                }
                if (item.Type == "Brev")
                {
                    lblBrevAvis.Visible = true;
                    cmbPrioBrev.Visible = true;
                    cmbPrioBrev.SelectedIndex = cmbPrioBrev.FindString("Prio " + item.Prio);
                }
                if (item.Type == "Fax")
                {
                    lblFaxAvis.Visible = true;
                    cmbPrioFax.Visible = true;
                    cmbPrioFax.SelectedIndex = cmbPrioFax.FindString("Prio " + item.Prio);
                }
            }
        }
        #endregion

        #region btnAddLevSatt_Click
        /// <summary>
        /// Validates the input, builds a Service from the form and stores it in _myServiceList and
        /// the grid, keyed on the Visma code. The checks run in order, and the first one that fails
        /// shows its message and returns before anything is changed.
        /// </summary>
        private void btnAddLevSatt_Click(object sender, EventArgs e)
        {
            if (cmbVismaLevSatt.Text == "")
            {
                MessageBox.Show("Du måste ange leveransättskoden från Visma.");
                return;
            }

            if (cmbUnifanLevSatt.Text == "")
            {
                MessageBox.Show("Du måste ange leveransättskoden från nShift Delivery.");
                return;
            }

            if ((!rdbGods.Checked) && (!rdbParcel.Checked))
            {
                MessageBox.Show("Du måste ange om leveranssättet är avsätt för Gods eller Paket.");
                return;
            }

            // _currentNoteInfoItem itself must be non-null because LevCode is read from it
            // directly; only its NoteChoiceList may be null, and then the copy's list is null as
            // well.
            Service mittService = new Service();
            // The service gets its own copy of the notice choices, so marking a choice unused here
            // does not change the choices shown for, or added with, another delivery method.
            NoteInfoItem noteInfo = new NoteInfoItem { LevCode = _currentNoteInfoItem.LevCode, NoteChoiceList = _currentNoteInfoItem.NoteChoiceList?.Select(choice => new NoteChoice { UniCode = choice.UniCode, UseCode = choice.UseCode, Type = choice.Type, Prio = choice.Prio }).ToArray() };

            //Om inget avisinfo skickats från Visma så har vi inte någon avisering denna gång.
            if (noteInfo.NoteChoiceList != null && noteInfo.NoteChoiceList.Length > 0)
            {
                // Each copied choice takes its settings from the combo for its type. Använd ej
                // sets UseCode to "False" and keeps the copied Prio; any other text sets UseCode
                // to "True" and keeps the text after "Prio ", so "Prio 2" becomes "2". Choices of
                // other types keep their copied UseCode and Prio.
                foreach (NoteChoice item in noteInfo.NoteChoiceList)
                {
                    switch (item.Type)
                    {
                        case "Telefon":
                            if (cmbPrioTel.Text == "Använd ej")
                            {
                                item.UseCode = "False";
                            }
                            else
                            {
                                item.UseCode = "True";
                                item.Prio = cmbPrioTel.Text.Replace("Prio ", "");
                            }
                            break;
                        case "Sms":
                            if (cmbPrioSms.Text == "Använd ej")
                            {
                                item.UseCode = "False";
                            }
                            else
                            {
                                item.UseCode = "True";
                                item.Prio = cmbPrioSms.Text.Replace("Prio ", "");
                            }
                            break;
                        case "Fax":
                            if (cmbPrioFax.Text == "Använd ej")
                            {
                                item.UseCode = "False";
                            }
                            else
                            {
                                item.UseCode = "True";
                                item.Prio = cmbPrioFax.Text.Replace("Prio ", "");
                            }
                            break;
                        case "E-post":
                            if (cmbPrioEpost.Text == "Använd ej")
                            {
                                item.UseCode = "False";
                            }
                            else
                            {
                                item.UseCode = "True";
                                item.Prio = cmbPrioEpost.Text.Replace("Prio ", "");
                            }
                            break;
                        case "Brev":
                            if (cmbPrioBrev.Text == "Använd ej")
                            {
                                item.UseCode = "False";
                            }
                            else
                            {
                                item.UseCode = "True";
                                item.Prio = cmbPrioBrev.Text.Replace("Prio ", "");
                            }
                            break;
                    }
                }
            }

            mittService.NoteInfo = noteInfo;
            mittService.PrintFavorit = txtPrintFavorite.Text;

            // The validation above makes sure at least one radio is checked, so Type is set; if
            // both were checked, Goods would win because it is assigned last.
            if (rdbParcel.Checked)
                mittService.Type = "Parcel";
            if (rdbGods.Checked)
                mittService.Type = "Goods";
            // Only the part before the first comma is stored as the nShift code, so a combo text
            // such as "X1, text" gives "X1"; text without a comma is used whole.
            var commaIndex = cmbUnifanLevSatt.Text.IndexOf(",");
            mittService.UniCode = commaIndex >= 0 ? cmbUnifanLevSatt.Text.Substring(0, commaIndex) : cmbUnifanLevSatt.Text;
            mittService.VismaCode = cmbVismaLevSatt.Text;
            mittService.SkrivarId = txtSkrivarid.Text;
            
            // Column 0 of the grid holds the Visma code, so the grid row and the list entry are
            // both found by that code. gridindex only has meaning when finns is true.
            var finns = false;
            var gridindex = 0;
            if (dataGridViewMyLevSatt.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dataGridViewMyLevSatt.Rows)
                {
                    if (dr.Cells[0].Value.ToString() == mittService.VismaCode)
                    {
                        finns = true;
                        gridindex = dr.Index;
                        break;
                    }
                }
            }
            if (!finns)
            {
                _myServiceList.Add(mittService);
                AddRowToMyServicesGrid(mittService);//Lägg till leveranssättet i grid
            }
            else
            {
                // The list entry is replaced in place and keeps its position; the loop stops at
                // the first entry with the same Visma code.
                var ind = 0;
                foreach (var item in _myServiceList)
                {
                    if (item.VismaCode == mittService.VismaCode)
                    {
                        _myServiceList[ind] = mittService;
                        break;
                    }
                    ind++;
                }
                UpdateRowInMyServicesGrid(mittService, gridindex);  //Uppdatera leveranssätt i grid
            }

            // These flags make tabPage2_Leave ask before leaving the tab; SaveMyServices sets them
            // back.
            _serviceInfoChanged = true;
            _serviceInfoSaved = false;
        }
        #endregion

        #region btnSaveLevSatt_Click
        /// <summary>
        /// Saves the delivery methods first, then writes the SMS and phone number choices to the
        /// shared or local ini file. The ini file's directory is created when it is missing, so the
        /// writes have a folder to go into. Each radio group writes one value under the section
        /// NOTENUMBERS: T1, T2 or T3, M for the Mobil radio, and NU for the NotUsed radio. When no
        /// radio in a group is checked, this call writes no value for that key. The confirmation is
        /// shown after all writes.
        /// </summary>
        private void btnSaveLevSatt_Click(object sender, EventArgs e)
        {
            SaveMyServices();
            var sharedManager = AppFilesUtils.SharedOrLocalGalveViaIniFileManager();
            if (!Directory.Exists(Path.GetDirectoryName(sharedManager.filePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(sharedManager.filePath));
            }

            if (rdbSms1.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "SMS", "T1");
            }
            if (rdbSms2.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "SMS", "T2");
            }
            if (rdbSms3.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "SMS", "T3");
            }
            if (rdbSmsMobil.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "SMS", "M");
            }
            if (rdbSMSNotUsed.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "SMS", "NU");
            }
            if (rbtnTel1.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "TEL", "T1");
            }
            if (rbtnTel2.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "TEL", "T2");
            }
            if (rbtnTel3.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "TEL", "T3");
            }
            if (rdbTelMobil.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "TEL", "M");
            }
            if (rdbTelNotUsed.Checked)
            {
                sharedManager.Write("NOTENUMBERS", "TEL", "NU");
            }

            MessageBox.Show("Inställningarna sparades");

        }
        #endregion

        /// <summary>
        /// Writes the whole in-memory list through AppFilesUtils and marks it as saved, which stops
        /// the unsaved-changes prompt in tabPage2_Leave.
        /// </summary>
        private void SaveMyServices()
        {
            AppFilesUtils.SaveMyServices(_myServiceList);
            _serviceInfoChanged = false;
            _serviceInfoSaved = true;
        }

        #region LoadMyServicesGrid
        /// <summary>
        /// Sets up the delivery-method grid and fills both it and _myServiceList from the stored
        /// services. The ColumnCount check creates the six read-only columns only once, so a second
        /// call does not duplicate them. Column order matters elsewhere: column 0 holds the Visma
        /// code that adding, updating and deleting look rows up by, and column 1 holds the nShift
        /// code that the double-click handler passes on.
        /// </summary>
        private void LoadMyServicesGrid()
        {
            if (dataGridViewMyLevSatt.ColumnCount == 0)
            {
                DataGridViewTextBoxColumn vismaCode = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn unifaunCode = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn typeName = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn noteNames = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn onlineFavorit = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn skrivarNameColumn = new DataGridViewTextBoxColumn();

                vismaCode.HeaderText = "Visma";
                vismaCode.Name = "Visma";
                vismaCode.ReadOnly = true;
                unifaunCode.HeaderText = "nShift";
                unifaunCode.Name = "nShift";
                unifaunCode.ReadOnly = true;
                typeName.HeaderText = "Typ";
                typeName.Name = "Typ";
                typeName.ReadOnly = true;
                noteNames.HeaderText = "Avisering";
                noteNames.Name = "Avisering";
                noteNames.ReadOnly = true;
                onlineFavorit.HeaderText = "OnlineFavorit";
                onlineFavorit.Name = "OnlineFavorit";
                onlineFavorit.ReadOnly = true;
                skrivarNameColumn.HeaderText = "Skrivare";
                skrivarNameColumn.Name = "Skrivare";
                skrivarNameColumn.ReadOnly = true;

                dataGridViewMyLevSatt.Columns.Add(vismaCode);
                dataGridViewMyLevSatt.Columns.Add(unifaunCode);
                dataGridViewMyLevSatt.Columns.Add(typeName);
                dataGridViewMyLevSatt.Columns.Add(noteNames);
                dataGridViewMyLevSatt.Columns.Add(onlineFavorit);
                dataGridViewMyLevSatt.Columns.Add(skrivarNameColumn);
                dataGridViewMyLevSatt.Columns[0].Width = 80;
                dataGridViewMyLevSatt.Columns[1].Width = 120;
                dataGridViewMyLevSatt.Columns[2].Width = 80;
                dataGridViewMyLevSatt.Columns[3].Width = 80;
                dataGridViewMyLevSatt.Columns[4].Width = 80;
                dataGridViewMyLevSatt.Columns[5].Width = 60;
            }

            // Neither _myServiceList nor the grid rows are cleared here; the stored services are
            // added after whatever either one already holds.
            var myServices = AppFilesUtils.MyServices();

            _myServiceList.AddRange(myServices.ToArray());
            if (myServices.IsNotEmpty())
            {
                foreach (var item in myServices)
                {
                    // Type shows as Paket for Parcel, Gods for Goods, and empty for any other
                    // value.
                    var typeName = "";
                    if (item.Type == "Parcel") typeName = "Paket";
                    if (item.Type == "Goods") typeName = "Gods";
                    var onlineFavorit = item.PrintFavorit;
                    var noteNames = "Nej";
                    var skrivarName = item.SkrivarId;

                    // Avisering reads Ja only when at least one stored choice has UseCode "True"
                    // and a Prio that parses as an integer; a choice with UseCode "True" and Prio
                    // "" still leaves Nej. The loop stops at the first such choice.
                    if (item.NoteInfo != null && item.NoteInfo.NoteChoiceList != null && item.NoteInfo.NoteChoiceList.Length > 0)
                    {
                        foreach (NoteChoice itemNote in item.NoteInfo.NoteChoiceList)
                        {
                            if (itemNote.UseCode == "True")
                            {
                                int prio = 0;
                                if (int.TryParse(itemNote.Prio, out prio))
                                {
                                    noteNames = "Ja";
                                    break;
                                }
                            }
                        }
                    }
                    dataGridViewMyLevSatt.Rows.Add(new object[] { item.VismaCode, item.UniCode, typeName, noteNames, onlineFavorit, skrivarName });
                }
            }
        }
        #endregion

        #region AddRowToMyServicesGrid
        /// <summary>
        /// Appends one grid row for a newly added service, in the column order set up by
        /// LoadMyServicesGrid. Unlike LoadMyServicesGrid, this method takes the Avisering value
        /// from the five priority combos as they stand, not from the service's choices: it is Ja
        /// when any combo shows something other than Använd ej.
        /// </summary>
        private void AddRowToMyServicesGrid(Service service)
        {
            var typeName = "";
            if (service.Type == "Parcel")
                typeName = "Paket";
            if (service.Type == "Goods")
                typeName = "Gods";
            var onlineFavorit = service.PrintFavorit;
            var noteName = "Nej";
            if (cmbPrioBrev.Text != "Använd ej")
                noteName = "Ja";
            if (cmbPrioEpost.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            if (cmbPrioFax.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            if (cmbPrioSms.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            if (cmbPrioTel.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            // Visma levsätt, unifaun levsätt, typ, avisering, online favorit, skrivare
            var skrivarName = service.SkrivarId;
            dataGridViewMyLevSatt.Rows.Add(new object[] { service.VismaCode, service.UniCode, typeName, noteName, onlineFavorit, skrivarName });
        }
        #endregion

        #region UpdateRowInMyServicesGrid
        /// <summary>
        /// Rewrites columns 1 to 5 of the grid row at index with the service's values, using the
        /// same Type and Avisering rules as AddRowToMyServicesGrid. index must point at an existing
        /// row; btnAddLevSatt_Click passes the row it found with the same Visma code.
        /// </summary>
        private void UpdateRowInMyServicesGrid(Service service, int index)
        {
            var typeName = "";
            if (service.Type == "Parcel")
                typeName = "Paket";
            if (service.Type == "Goods")
                typeName = "Gods";
            var onlineFavorit = service.PrintFavorit;
            var noteName = "Nej";
            if (cmbPrioBrev.Text != "Använd ej")
                noteName = "Ja";
            if (cmbPrioEpost.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            if (cmbPrioFax.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            if (cmbPrioSms.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            if (cmbPrioTel.Text != "Använd ej" && noteName != "Ja")
                noteName = "Ja";
            var skrivarName = service.SkrivarId;
            //Kolumn 0 inte behövs då det är det visma kod som är Primary kolumn
            dataGridViewMyLevSatt.Rows[index].Cells[1].Value = service.UniCode;//nShift-kod
            dataGridViewMyLevSatt.Rows[index].Cells[2].Value = typeName;//Typ Paket/Gods
            dataGridViewMyLevSatt.Rows[index].Cells[3].Value = noteName;//Har avisering Ja/Nej
            dataGridViewMyLevSatt.Rows[index].Cells[4].Value = onlineFavorit;//Online favorite
            dataGridViewMyLevSatt.Rows[index].Cells[5].Value = skrivarName;//Benämningen på skrivarförvalet som ska användas
        }
        #endregion
        #region tabPage2_Leave
        /// <summary>
        /// Asks before leaving the delivery-method tab while changes are unsaved, and records the
        /// answer in cancelTabChange for tabControl1_Selecting. Only Yes lets the change go ahead;
        /// No and Cancel both block it. The flag is reset at the start of each call, so an earlier
        /// refusal does not carry over.
        /// </summary>
        private void tabPage2_Leave(object sender, EventArgs e)
        {
            cancelTabChange = false;
            if (_serviceInfoChanged == true && _serviceInfoSaved == false)
            {
                var result = MessageBox.Show("Du har gjort ändringar som inte har sparats. Vill du byta flik utan att spara?", "Ändrade uppgifter", MessageBoxButtons.YesNoCancel);
                if (result != DialogResult.Yes)
                {
                    cancelTabChange = true;
                }
            }
        }
        #endregion
        #region tabControl1_Selecting
        /// <summary>
        /// Cancels tab selection while cancelTabChange is true. The flag is cleared only in
        /// tabPage2_Leave, so every selection attempt is cancelled until that handler runs again.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (cancelTabChange)
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region btnDeleteLevSatt_Click
        /// <summary>
        /// Removes the first selected delivery method from both _myServiceList and the grid,
        /// finding the list entry by the Visma code in column 0. With nothing selected it does
        /// nothing. The removal stays in memory until SaveMyServices writes the list.
        /// </summary>
        private void btnDeleteLevSatt_Click(object sender, EventArgs e)
        {
            if (dataGridViewMyLevSatt.SelectedRows.Count > 0)
            {
                var vismaCode = dataGridViewMyLevSatt.SelectedRows[0].Cells[0].Value.ToString();
                var ix = 0;
                foreach (var item in _myServiceList)
                {
                    if (item.VismaCode == vismaCode)
                    {
                        // Breaking right after RemoveAt ends the loop before it continues over the
                        // changed list, so only the first entry with that code is removed.
                        _myServiceList.RemoveAt(ix);
                        break;
                    }
                    ix++;
                }
                dataGridViewMyLevSatt.Rows.Remove(dataGridViewMyLevSatt.SelectedRows[0]);
            }

        }

        #endregion
        #region dataGridViewMyLevSatt_DoubleClick
        private void dataGridViewMyLevSatt_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a delivery method opens the special add-ons of its nShift code,
            // the code frmCompSend looks them up by.
            if (dataGridViewMyLevSatt.SelectedRows.Count > 0)
            {
                // ShowDialog blocks until the add-on window is closed.
                new frmSpecialAdd(dataGridViewMyLevSatt.SelectedRows[0].Cells[1].Value.ToString()).ShowDialog();
            }
        }
        #endregion
        #region tabPage3_Enter

        /// <summary>
        /// Refills cmbMyServices with the distinct nShift codes from _myServiceList, in list order,
        /// each time the package-settings tab is entered. Several delivery methods can share one
        /// nShift code, so duplicates are skipped: services with codes A, B, A give the entries A,
        /// B.
        /// </summary>
        private void tabPage3_Enter(object sender, EventArgs e)
        {
            cmbMyServices.Items.Clear();
            if (_myServiceList.Count > 0)
            {
                foreach (var item in _myServiceList)
                {
                    var isthere = false;
                    if (cmbMyServices.Items.Count > 0)
                    {
                        foreach (var combo in cmbMyServices.Items)
                        {
                            if (item.UniCode == combo.ToString())
                            {
                                isthere = true;
                                break;
                            }
                        }
                    }
                    if (!isthere)
                    {
                        cmbMyServices.Items.Add(item.UniCode);
                    }
                }
            }
        }
        #endregion

        #region cmbMyServices_SelectedIndexChanged
        /// <summary>
        /// Shows the package settings for the selected nShift code. The user's own settings in
        /// _myKolliSettings are tried first, then the defaults in _kolliSettings.KolliSettingsList;
        /// when neither has an entry for the code, every package setting is made visible. An empty
        /// combo text does nothing. _kolliSettings must be non-null whenever a code is selected,
        /// since one of the two branches always reads its list without a check.
        /// </summary>
        private void cmbMyServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMyServices.Text != "")
            {
                var gotSetting = false;
                if (_myKolliSettings != null && _myKolliSettings.Count > 0)
                {
                   var UnifaunLevSatt = cmbMyServices.Text;
                    // The query is deferred, so Count() and First() below each run it again over
                    // the current list.
                    var sel =
                        from b in _myKolliSettings
                        where b.UniCode == UnifaunLevSatt
                        select b;
                    if (sel != null)
                    {
                        if (sel.Count() == 0)
                        {
                            gotSetting = false;
                        }
                        else
                        {
                            gotSetting = true;
                        }
                    }
                    else
                    {
                        gotSetting = false;
                    }

                    if (gotSetting)
                    {
                        // Only the first entry with the code is used, both from the user's
                        // settings and from the defaults.
                        var ks = sel.First();
                        var gotDefaultSetting = false;
                        var UnifaunLevSattCheck = cmbMyServices.Text;
                        var selDefault =
                            from b in _kolliSettings.KolliSettingsList
                            where b.UniCode == UnifaunLevSattCheck
                            select b;
                        if (selDefault != null)
                        {
                            if (selDefault.Count() == 0)
                            {
                                gotDefaultSetting = false;
                            }
                            else
                            {
                                gotDefaultSetting = true;
                            }
                        }
                        else
                        {
                            gotDefaultSetting = false;
                        }

                        if (gotDefaultSetting)
                        {
                            var ksDefault = selDefault.First();
                            // Defaults missing from the user's entry are merged in only when the
                            // two arrays differ in length; equal lengths skip the merge even if
                            // the setting codes differ. With defaults A, B, C and user settings A,
                            // C, the lengths are 3 and 2, B is not found, and it is appended,
                            // giving A, C, B.
                            if (ksDefault.SettingsList.Length!=ks.SettingsList.Length)
                            {
                                foreach (var item in ksDefault.SettingsList)
                                {
                                    var gotSett=false;
                                    foreach (var itemCheck in ks.SettingsList)
                                    {
                                        if (item.SettingCode == itemCheck.SettingCode)
                                        {
                                            gotSett = true;
                                        }
                                    }
                                    if (!gotSett)
                                    {
                                        // The array grows by one for each missing setting: the old
                                        // items are copied and the default item is put last. The
                                        // result is assigned back onto ks, the entry taken from
                                        // _myKolliSettings.
                                        var tempKSetting = new KSetting[ks.SettingsList.Length + 1];
                                        ks.SettingsList.CopyTo(tempKSetting, 0);
                                        tempKSetting.SetValue(item, ks.SettingsList.Length);
                                        ks.SettingsList = tempKSetting;
                                    }
                                }
                            }
                        }
                        // ConfigureKolliSettings gets the user's entry, whether or not anything
                        // was merged into it.
                        ConfigureKolliSettings(ks);
                    }
                }
                // Reached when the user's settings are null, empty or have no entry for this code;
                // the defaults are then used as they are.
                if (!gotSetting)
                {
                    var UnifaunLevSatt = cmbMyServices.Text;
                    var sel =
                        from b in _kolliSettings.KolliSettingsList
                        where b.UniCode == UnifaunLevSatt
                        select b;
                    if (sel != null)
                    {
                        if (sel.Count() == 0)
                        {
                            gotSetting = false;
                        }
                        else
                        {
                            gotSetting = true;
                        }
                    }
                    else
                    {
                        gotSetting = false;
                    }
                    if (gotSetting)
                    {
                        var ks = sel.First();
                        ConfigureKolliSettings(ks);
                    }
                }
                // Neither source has settings for this code.
                if (!gotSetting)
                {
                    SettAllKolliSettingsVisibleTrue();
                }
            }

        }
        #endregion
    }



}
