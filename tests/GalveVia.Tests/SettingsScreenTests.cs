/*
 * Runs frmSettings and frmSpecialAdd on a real message loop through the Ui helper. Controls are
 * set by name and click handlers are called directly. The tests then assert on what reached the
 * ini files, on the XML files AppFilesUtils reads, and on the screen when it is opened again.
 * Settings puts the test's own action last in the handler list, after any dialog answers or extra
 * form handlers. It fails the test if the UI run recorded an error. Tabs are reached by index on
 * tabControl1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    /// <summary>
    /// The settings screen as the SETT action starts it: each tab's save read back from the files
    /// the send screens read, and from the screen opened again.
    /// </summary>
    public class SettingsScreenTests
    {
        /// <summary>
        /// Does what the user does once the window has settled, then closes it.
        /// </summary>
        private static Func<Form, bool> User<T>(Action<T> user) where T : Form => Ui.On<T>(form =>
        {
            // Closing in finally means an action that throws still closes the window instead of
            // leaving it open.
            try { user(form); }
            finally { form.Close(); }
        });

        /// <summary>
        /// Opens frmSettings with the sandbox's company path and shared folder path. Handlers
        /// passed by the test go ahead of the user action in the list, so dialog answers are in
        /// place for message boxes the action raises.
        /// </summary>
        private Ui Settings(Sandbox sandbox, Action<frmSettings> user, params Func<Form, bool>[] handlers)
        {
            Ui ui = Ui.Run(() => Application.Run(new frmSettings(sandbox.Company.fullPath, sandbox.Shared.fullPath)),
                handlers.Concat(new[] { User(user) }).ToArray());
            // Any error the run recorded fails the test, with its text as the failure message.
            Assert.True(ui.Error == null, ui.Error?.ToString());
            return ui;
        }

        private static T Control<T>(Form form, string name) where T : class => Ui.Control<T>(form, name);

        /// <summary>
        /// Tabs are picked by position, as the tests below use them: 0 for paths and COD, 1 for
        /// delivery methods, 2 for parcel settings, 3 for receiver freight and misc.
        /// </summary>
        private static void Select(Form form, int tab) => Control<TabControl>(form, "tabControl1").SelectedIndex = tab;

        private static void Pick(Form form, string comboBox, string item)
        {
            ComboBox box = Control<ComboBox>(form, comboBox);
            // Selects the first item whose text begins with the given prefix. If nothing matches,
            // FindIndex gives -1, which clears the selection.
            box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(boxItem => boxItem.ToString().StartsWith(item));
        }

        /// <summary>
        /// Renders each notice choice as Type=UseCode Prio, e.g. "Sms=True 2", joined by commas in
        /// list order.
        /// </summary>
        private static string Notices(Service service) =>
            string.Join(",", service.NoteInfo.NoteChoiceList.Select(choice => choice.Type + "=" + choice.UseCode + " " + choice.Prio));

        /// <summary>
        /// Saves a single mapping from PN to P19 with an empty NoteInfo, so tabs that list mapped
        /// services have one entry to show.
        /// </summary>
        private static void MapPN(Sandbox sandbox) =>
            AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "P19", NoteInfo = new NoteInfoItem() } });

        [Fact]
        public void Tab1SavesPathsCodAndSenderIdsIntoTheChosenSharedFolderAndShowsThemAgain()
        {
            using (var sandbox = new Sandbox())
            {
                SFile shared = sandbox.Root.Child("Delad");
                // The nShift customer number that an earlier save kept in the local file.
                sandbox.LocalIni.Write("UNIFAUNCUSTOMERNBR", "UniCustomerNbr", "12345");
                // Captured inside the second run and checked once that run has closed.
                string customerNumber = null;
                Ui ui = Settings(sandbox, form =>
                {
                    Control<TextBox>(form, "txtUnifaunOrderPath").Text = sandbox.Root.Child("UO").fullPath;
                    Control<TextBox>(form, "txtReportFilePath").Text = sandbox.Root.Child("Rapport").fullPath;
                    Control<TextBox>(form, "tbCommonSettingsPath").Text = shared.fullPath;
                    Control<TextBox>(form, "txtProfileGroupUO").Text = "Lager";
                    Control<TextBox>(form, "txtPrinterId").Text = "Skrivare1";
                    Control<RadioButton>(form, "rdbCodOrderNrCustNr").Checked = true;
                    Control<RadioButton>(form, "rdbCodOcrNr").Checked = true;
                    // This first add runs with empty fields and produces the first message
                    // asserted below. Only the second add, made after the fields are filled,
                    // creates a row.
                    Ui.Invoke(form, "btnAddSenderId_Click");
                    // The number is typed with a hyphen, but the saved OrgNo reads 5566778899
                    // without it.
                    Control<TextBox>(form, "txtOrgNo").Text = "556677-8899";
                    Control<TextBox>(form, "txtSenderId").Text = "Z11";
                    Ui.Invoke(form, "btnAddSenderId_Click");
                    Ui.Invoke(form, "btnSaveFtgSettings_Click");

                    Select(form, 1);
                    // Right after the save, the codes offered on the delivery-method tab are DHL
                    // and PN, in that order.
                    Assert.Equal(new object[] { "DHL", "PN" }, Control<ComboBox>(form, "cmbVismaLevSatt").Items.Cast<object>());
                });

                // The messages are joined by a bar: first the one from the empty add, then the one
                // from the save.
                Assert.Equal("Du måste skriva in ert företags organisationsnummer  | Inställningarna sparades", ui.MessagesText);
                // Paths, printer and profile group stay in the local ini, under PATH and EXTRA.
                Assert.Equal(sandbox.Root.Child("UO").fullPath, sandbox.LocalIni.Read("PATH", "UOFilePath"));
                Assert.Equal("Skrivare1", sandbox.LocalIni.Read("EXTRA", "PrinterId"));
                Assert.Equal("Lager", sandbox.LocalIni.Read("EXTRA", "ProfileGroupUO"));
                // The COD references are read from the shared folder by the send screens.
                Assert.Equal("ONrCNr", AppFilesUtils.SharedOrLocalGalveViaIniFileManager().Read("COD", "Order"));
                // The invoice value is read straight from GalveVia.ini in the chosen folder, which
                // shows the file was written there.
                Assert.Equal("OcrNr", new IniFileManager(shared.Child("GalveVia.ini").fullPath).Read("COD", "Faktura"));
                SenderIdSetting senderId = AppFilesUtils.SenderIds().Single();
                Assert.Equal("5566778899 Z11", senderId.OrgNo + " " + senderId.SenderId);
                Assert.True(shared.Child("SenderId.xml").IsFile());

                // The reopened screen must show the saved values, including the customer number
                // kept only in the local file.
                Settings(sandbox, form =>
                {
                    Assert.Equal(shared.fullPath, Control<TextBox>(form, "tbCommonSettingsPath").Text);
                    Assert.Equal(sandbox.Root.Child("Rapport").fullPath, Control<TextBox>(form, "txtReportFilePath").Text);
                    customerNumber = Control<TextBox>(form, "txtUniKundNr").Text;
                    Assert.True(Control<RadioButton>(form, "rdbCodOrderNrCustNr").Checked && Control<RadioButton>(form, "rdbCodOcrNr").Checked);
                    // Column 1 of the sender grid holds the sender id.
                    Assert.Equal("Z11", Control<DataGridView>(form, "dataGridViewSender").Rows[0].Cells[1].Value);
                });
                Assert.Equal("12345", customerNumber);
            }
        }

        [Fact]
        public void Tab2MapsDeliveryMethodsWithTheirOwnNoticesGuardsUnsavedChangesAndDeletes()
        {
            using (var sandbox = new Sandbox())
            {
                Ui ui = Settings(sandbox, form =>
                {
                    Select(form, 1);
                    // The nShift service is chosen before the accounting program's code.
                    Pick(form, "cmbUnifanLevSatt", "P19");
                    Pick(form, "cmbVismaLevSatt", "PN");
                    // Once a mapping is chosen, the notice priority boxes are shown.
                    Assert.True(Control<ComboBox>(form, "cmbPrioEpost").Visible);
                    // An unused e-mail notice is stored as UseCode False and keeps priority 2, as
                    // the first expected entry shows.
                    Pick(form, "cmbPrioEpost", "Använd ej");
                    // The letter before the SMS.
                    Pick(form, "cmbPrioSms", "Prio 2");
                    Pick(form, "cmbPrioBrev", "Prio 1");
                    // These two radio buttons end up as M and NU under NOTENUMBERS in the local
                    // ini.
                    Control<RadioButton>(form, "rdbSmsMobil").Checked = true;
                    Control<RadioButton>(form, "rdbTelNotUsed").Checked = true;
                    Ui.Invoke(form, "btnAddLevSatt_Click");
                    // The same service for another code, with every notice used.
                    Pick(form, "cmbVismaLevSatt", "DHL");
                    // Switching the service to P15 and back leaves the notice boxes as the second
                    // entry shows: every notice used, with Sms 1, E-post 2 and Brev 3.
                    Pick(form, "cmbUnifanLevSatt", "P15");
                    Pick(form, "cmbUnifanLevSatt", "P19");
                    Ui.Invoke(form, "btnAddLevSatt_Click");

                    // Trying to leave the tab with unsaved mappings raises a question. The No
                    // answer passed to Settings keeps tab index 1 selected.
                    Select(form, 2);
                    Assert.Equal(1, Control<TabControl>(form, "tabControl1").SelectedIndex);
                    Ui.Invoke(form, "btnSaveLevSatt_Click");

                    // The mappings are saved in the order they were added, each with its own
                    // notices.
                    Assert.Equal(new[] { "PN P19 Sms=True 2,E-post=False 2,Brev=True 1", "DHL P19 Sms=True 1,E-post=True 2,Brev=True 3" },
                        AppFilesUtils.MyServices().Map(service => service.VismaCode + " " + service.UniCode + " " + Notices(service)));

                    // Row 1 is the DHL mapping. Deleting it and saving leaves only PN, with its
                    // notices unchanged.
                    Control<DataGridView>(form, "dataGridViewMyLevSatt").Rows[1].Selected = true;
                    Ui.Invoke(form, "btnDeleteLevSatt_Click");
                    Ui.Invoke(form, "btnSaveLevSatt_Click");
                }, Ui.Answer("byta flik utan att spara", DialogResult.No));

                Assert.Contains("byta flik utan att spara", ui.MessagesText);
                Assert.Equal("PN", AppFilesUtils.MyServices().Single().VismaCode);
                Assert.Equal("Sms=True 2,E-post=False 2,Brev=True 1", Notices(AppFilesUtils.MyServices().Single()));
                Assert.Equal("M NU", sandbox.LocalIni.Read("NOTENUMBERS", "SMS") + " " + sandbox.LocalIni.Read("NOTENUMBERS", "TEL"));
            }
        }

        [Fact]
        public void Tab3ShowsAMappedServicesParcelSettingsAndSavesThem()
        {
            using (var sandbox = new Sandbox())
            {
                MapPN(sandbox);
                Settings(sandbox, form =>
                {
                    Select(form, 2);
                    Pick(form, "cmbMyServices", "P19");
                    // The weight option is shown but disabled for P19.
                    Assert.True(Control<CheckBox>(form, "chkWeight").Visible);
                    Assert.False(Control<CheckBox>(form, "chkWeight").Enabled);
                    Control<CheckBox>(form, "chkContent").Checked = true;
                    Control<TextBox>(form, "txtContent").Text = "Böcker";
                    Ui.Invoke(form, "btnSaveKolliSettings_Click");
                });

                // The saved kolli settings hold one service. Its Content entry keeps both the use
                // flag and the default text.
                KSetting content = AppFilesUtils.MyKolliSettings().Single().SettingsList.Single(setting => setting.SettingCode == "Content");
                Assert.Equal("True Böcker", content.Use + " " + content.DefaultValue);

                // Reopening the screen and picking P19 again loads the saved text back into the
                // box.
                Settings(sandbox, form =>
                {
                    Select(form, 2);
                    Pick(form, "cmbMyServices", "P19");
                    Assert.Equal("Böcker", Control<TextBox>(form, "txtContent").Text);
                });
            }
        }

        [Fact]
        public void Tab4SavesReceiverFreightMiscSettingsAndMailText()
        {
            using (var sandbox = new Sandbox())
            {
                MapPN(sandbox);
                Settings(sandbox, form =>
                {
                    Select(form, 3);
                    Control<TextBox>(form, "txtCustNoVisma").Text = "K100";
                    Control<TextBox>(form, "txtCustNoSped").Text = "555";
                    Pick(form, "cmbLevSettReciverF", "P19");
                    // The receiver freight row joins K100, 555 and P19 before the misc save runs.
                    Ui.Invoke(form, "btnAddRecieverFreight_Click");
                    Control<RadioButton>(form, "rdbKg").Checked = true;
                    Control<CheckBox>(form, "chkPackInAdvance").Checked = true;
                    Control<CheckBox>(form, "chbUseYourOrderNumber").Checked = true;
                    Control<RadioButton>(form, "rbtnBalance").Checked = true;
                    Control<RadioButton>(form, "rdbReportBackKolliNumber").Checked = true;
                    Control<RichTextBox>(form, "rtxtMailText").Text = "Tack för din beställning";
                    // This one save writes the misc keys to the local ini, the report-back choice,
                    // and the mail text file.
                    Ui.Invoke(form, "btnSaveMiscSettings_Click");
                });

                ReceiverFreight receiverFreight = AppFilesUtils.ReceiverFreights().Single();
                Assert.Equal("K100 555 P19", receiverFreight.VismaCustNo + " " + receiverFreight.SpedCustNo + " " + receiverFreight.UniLevCode);
                // Checkboxes are stored as 1, and radio buttons by name: Kg for the weight unit,
                // Balance for the COD total.
                Assert.Equal("Kg 1 1 Balance", string.Join(" ", new[] { "WeightUnit", "PackInAdvance", "UseYourOrderNumber", "CODReadTotalFrom" }
                    .Select(key => sandbox.LocalIni.Read("MISC", key))));
                Assert.Equal(ReportBackShippingNumbersType.KolliNumber, ReportBackShippingNumbersTypes.ConfiguredReportBackShippingNumbersType());
                Assert.Equal("Tack för din beställning", AppFilesUtils.MailTextTxt().Content());

                Settings(sandbox, form =>
                {
                    Assert.True(Control<RadioButton>(form, "rdbKg").Checked && Control<CheckBox>(form, "chkPackInAdvance").Checked);
                    Assert.True(Control<RadioButton>(form, "rbtnBalance").Checked && Control<RadioButton>(form, "rdbReportBackKolliNumber").Checked);
                    // Exactly one receiver freight row comes back when the screen is reopened.
                    Assert.Equal(1, Control<DataGridView>(form, "dataGridViewRecFreight").RowCount);
                });
            }
        }

        [Fact]
        public void SpecialAddOnsOfADeliveryMethodWithoutNShiftCodeAreRefusedWithAMessage()
        {
            using (var sandbox = new Sandbox())
            {
                // An empty UniCode leaves the mapping with no service code. Double-clicking it
                // only yields the message asserted below.
                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "", NoteInfo = new NoteInfoItem() } });
                Ui ui = Settings(sandbox, form =>
                {
                    Select(form, 1);
                    Control<DataGridView>(form, "dataGridViewMyLevSatt").Rows[0].Selected = true;
                    Ui.Invoke(form, "dataGridViewMyLevSatt_DoubleClick");
                });

                Assert.Equal("Du har inte valt leveransätt!", ui.MessagesText);
            }
        }

        [Fact]
        public void SpecialAddOnsThatCouldNotBeWrittenAreNotReportedSaved()
        {
            // The local settings folder, where the special add-ons are kept, is not there.
            using (var sandbox = new Sandbox())
            {
                // frmSpecialAdd runs on its own as a modal dialog for P19, without the settings
                // screen around it.
                Ui ui = Ui.Run(() => new frmSpecialAdd("P19").ShowDialog(), User<frmSpecialAdd>(form =>
                {
                    Control<CheckBox>(form, "chkService").Checked = true;
                    Control<TextBox>(form, "txtAddon").Text = "DLVFLEX";
                    Ui.Invoke(form, "btnSaveLevSatt_Click");
                }));

                Assert.True(ui.Error == null, ui.Error?.ToString());
                // Exactly one message appears, it lacks "sparade", and afterwards there is no
                // special add-ons file.
                Assert.Single(ui.Messages);
                Assert.DoesNotContain("sparade", ui.MessagesText);
                Assert.False(AppFilesUtils.SpecialAddonsXml().Exists());
            }
        }

        [Fact]
        public void SpecialAddOnsOpenForTheChosenDeliveryMethodAndAreSavedForItsNShiftCode()
        {
            using (var sandbox = new Sandbox())
            {
                MapPN(sandbox);
                Settings(sandbox, form =>
                {
                    Select(form, 1);
                    Control<DataGridView>(form, "dataGridViewMyLevSatt").Rows[0].Selected = true;
                    // The double-click opens frmSpecialAdd for the selected row's P19 code, where
                    // the second handler takes over. The No answer meets a question raised during
                    // that save.
                    Ui.Invoke(form, "dataGridViewMyLevSatt_DoubleClick");
                }, User<frmSpecialAdd>(form =>
                {
                    Assert.Equal("P19", Control<Label>(form, "lblLevSatt").Text);
                    Control<CheckBox>(form, "chkReturnTo").Checked = true;
                    Control<TextBox>(form, "txtRetunToName").Text = "Returlager";
                    Control<CheckBox>(form, "chkService").Checked = true;
                    Control<TextBox>(form, "txtAddon").Text = "DLVFLEX";
                    Control<TextBox>(form, "txtDescription").Text = "Flexleverans";
                    Control<CheckBox>(form, "chkVal").Checked = true;
                    Control<TextBox>(form, "txtLabel").Text = "Portkod";
                    Control<RadioButton>(form, "rbReceive").Checked = true;
                    Control<RadioButton>(form, "rbText").Checked = true;
                    Control<TextBox>(form, "txtXMLValue").Text = "doorcode";
                    Ui.Invoke(form, "btnSaveLevSatt_Click");
                }), Ui.Answer("vill du fortsätta", DialogResult.No));

                // Each kind of add-on is kept as its own Special element tagged LevSatt="P19", so
                // each one is found by the child element it carries.
                XElement[] specials = XDocument.Load(AppFilesUtils.SpecialAddonsXml().fullPath).Root.Elements("Special")
                    .Where(special => special.Attribute("LevSatt").Value == "P19").ToArray();
                Assert.Equal("Returlager", specials.Single(special => special.Element("ReceiverReturnTo") != null).Element("ReceiverReturnTo").Element("Name").Value);
                XElement serviceAddon = specials.Select(special => special.Element("ServiceAddon")).Single(element => element != null);
                Assert.Equal("DLVFLEX Flexleverans False", serviceAddon.Value + " " + serviceAddon.Attribute("Description").Value + " " + serviceAddon.Attribute("Checked").Value);
                XElement value = specials.Select(special => special.Element("Val")).Single(element => element != null).Element("Varde");
                // The attributes of Varde hold the label, rbReceive stored as receiver, rbText
                // stored as txt, and the XML name.
                Assert.Equal("Portkod receiver txt doorcode", string.Join(" ", new[] { "label", "RecShip", "TxtChk", "XML" }.Select(name => value.Attribute(name).Value)));
            }
        }
    }
}
