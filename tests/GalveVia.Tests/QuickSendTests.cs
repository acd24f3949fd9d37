/*
 * Tests the DIR quick send, the BATCH list and the file writer NShiftFileManager.QuickSend.
 * Settings saves the folder path, a P19 service with SMS then e-mail notice choices, the sender
 * id, the P19 parcel settings and the weight unit, optionally leaving one out. Launch starts the
 * launcher with form handlers, and Send presses the quick-send button and returns the single file
 * written. Tests then parse the XML and check the receiver, notices, COD, weight and package code,
 * or that a refused or failed send leaves the folder empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Managers;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class QuickSendTests
    {
        /// <summary>
        /// The settings a send reads, saved where the settings screen saves them; one may be left out.
        /// </summary>
        private static SFile Settings(Sandbox sandbox, string leftOut = "")
        {
            SFile folder = sandbox.Root.Child("nShift").CreateDirectory();
            // "path" stores an empty path rather than omitting the key.
            sandbox.LocalIni.Write("PATH", "UOFilePath", leftOut == "path" ? "" : folder.fullPath);
            if (leftOut != "services")
                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "P19", NoteInfo = new NoteInfoItem { LevCode = "P19", NoteChoiceList = new[] {
                    new NoteChoice { UniCode = "NOTSMS", UseCode = "True", Type = "Sms", Prio = "1" },
                    new NoteChoice { UniCode = "NOTEMAIL", UseCode = "True", Type = "E-post", Prio = "2" } } } } });
            // "sender" saves Z11 under another organisation number, so no id matches and the send
            // is refused with the 5566778899 message.
            AppFilesUtils.SaveSenderIds(new[] { new SenderIdSetting { OrgNo = leftOut == "sender" ? "111111-2222" : "556677-8899", SenderId = "Z11" } });
            // Of the default parcel settings only P19's are kept.
            AppFilesUtils.SaveMyKolliSettings(AppFilesUtils.KolliSettings().Filter(kolliSetting => kolliSetting.UniCode == "P19"));
            // Kg is the baseline unit; the weight test overwrites it per case.
            Ini().Write("MISC", "WeightUnit", "Kg");
            return folder;
        }

        /// <summary>
        /// The send finds values written here whether settings are local or shared, which the
        /// shared weight case checks.
        /// </summary>
        private static IniFileManager Ini() => AppFilesUtils.SharedOrLocalGalveViaIniFileManager();

        private static Ui Launch(Sandbox sandbox, string type, string number, string action, params Func<Form, bool>[] handlers)
        {
            // Only the Ui part of the launcher run is returned, for its messages.
            return TestLauncher.Run(TestLauncher.Arguments(sandbox, type, number, action), handlers).ui;
        }

        private static XDocument Send(Sandbox sandbox, SFile folder, string type, string number)
        {
            Launch(sandbox, type, number, "DIR", Ui.On<frmQuickSend>(form => Ui.Invoke(form, "btnQuickSend_Click")));
            // Single throws unless exactly one file exists, so writing none or two fails here.
            return Files(folder).Single();
        }

        /// <summary>
        /// The shipment files in the folder, read as nShift reads them: by an XML parser.
        /// </summary>
        private static List<XDocument> Files(SFile folder) =>
            folder.Children().Select(file => XDocument.Load(file.fullPath)).ToList();

        /// <summary>
        /// Searches all descendants, not only children, so it also works on a whole document (sms,
        /// phone); the first match or null.
        /// </summary>
        private static string Val(XContainer element, string name) =>
            element.Descendants("val").Where(val => (string)val.Attribute("n") == name).Select(val => val.Value).FirstOrDefault();

        private static IEnumerable<string> Addons(XDocument file) =>
            file.Descendants("addon").Select(addon => (string)addon.Attribute("adnid"));

        /// <summary>
        /// An order (type 3, weight 4) and an invoice (type 4, weight 4,5) that alone carries COD
        /// 1000.
        /// </summary>
        [Theory]
        [InlineData("3", "1001", "Håkan Wännström", "Leveransgatan 2", "22233", "Malmö", "4", null, null)]
        [InlineData("4", "2001", "Kund AB", "Kundvägen 1", "11122", "Stockholm", "4,5", "1000", "20011234")]
        public void DirWritesTheRecordIntoAShipmentFileAndCloses(string type, string number, string name, string address, string zip, string city, string weight, string codAmount, string codReference)
        {
            // The name swap checks that non-ASCII text reaches the file; "46=PF" gives the invoice
            // its COD.
            using (var sandbox = new Sandbox(Seeds.Company.Replace("Åsa Öberg", "Håkan Wännström").Replace("112=20011234", "112=20011234\n46=PF")))
            {
                SFile folder = Settings(sandbox);
                // With Faktura set to OcrNr the invoice reference is 20011234, the value on the
                // seed's 112 line.
                Ini().Write("COD", "Faktura", "OcrNr");
                bool closed = false;
                Ui ui = Launch(sandbox, type, number, "DIR", Ui.On<frmQuickSend>(form =>
                {
                    Assert.Equal(name, Ui.Control<Label>(form, "lblName").Text);
                    Ui.Invoke(form, "btnQuickSend_Click");
                    // Read straight after the click, IsDisposed shows the form closed itself on
                    // success.
                    closed = form.IsDisposed;
                }));

                Assert.True(closed && ui.Messages.Count == 0, ui.MessagesText);
                XDocument file = Files(folder).Single();
                XElement receiver = file.Descendants("receiver").Single();
                // rcvid is O plus the number for type 3 and F plus the number for type 4: O1001,
                // F2001.
                Assert.Equal((type == "3" ? "O" : "F") + number, (string)receiver.Attribute("rcvid"));
                Assert.Equal(new[] { name, address, zip, city, "SE" }, new[] { "name", "address1", "zipcode", "city", "country" }.Select(n => Val(receiver, n)));
                Assert.Equal("P19", (string)file.Descendants("service").Single().Attribute("srvid"));
                Assert.Equal("Z11", Val(file.Descendants("shipment").Single(), "from"));
                Assert.Equal(weight, Val(file.Descendants("container").Single(), "weight"));
                Assert.Contains("notemail", Addons(file));
                XElement cod = file.Descendants("addon").SingleOrDefault(addon => (string)addon.Attribute("adnid") == "COD");
                Assert.Equal(codAmount, cod == null ? null : Val(cod, "amount"));
                Assert.Equal(codReference, cod == null ? null : Val(cod, "reference"));
            }
        }

        /// <summary>
        /// ok presses Print or Cancel; notDelivered filters the list. The first case lists O1003
        /// before O1001 and writes one file per ticked row, while the second cancels and writes
        /// none.
        /// </summary>
        [Theory]
        [InlineData(true, false, new[] { "O1003", "O1001" }, new[] { "O1001", "O1003" })]
        [InlineData(false, true, new[] { "O1001" }, new string[0])]
        public void BatchSendsEachTickedRecordOfTheList(bool ok, bool notDelivered, string[] listed, string[] sent)
        {
            using (var sandbox = new Sandbox())
            {
                SFile folder = Settings(sandbox);
                var rows = new List<string>();
                Ui ui = Launch(sandbox, "3", "1001", "BATCH", Ui.On<frmBatchPrint>(form =>
                {
                    Ui.Control<ComboBox>(form, "cmbService").SelectedItem = "PN";
                    Ui.Control<DateTimePicker>(form, "dtpOrderdate").Value = new DateTime(2026, 12, 1);
                    Ui.Control<CheckBox>(form, "chkNotDelivered").Checked = notDelivered;
                    Ui.Invoke(form, "btnLoad_Click");
                    foreach (DataGridViewRow row in Ui.Control<DataGridView>(form, "grdPrintableDocuments").Rows)
                    {
                        rows.Add("O" + ((VismaOrder)row.DataBoundItem).VismaOrderNo);
                        // Cell 0 is the row's tick box; every listed row is ticked.
                        row.Cells[0].Value = true;
                    }
                    Ui.Invoke(form, ok ? "btnPrint_Click" : "btnCancel_Click");
                }));

                Assert.True(ui.Messages.Count == 0, ui.MessagesText);
                Assert.Equal(listed, rows);
                // The order numbers are sorted, as the folder's file order need not match the send
                // order.
                Assert.Equal(sent, Files(folder).Select(file => (string)file.Descendants("shipment").Single().Attribute("orderno")).OrderBy(orderNo => orderNo));
            }
        }

        [Theory]
        [InlineData("1002", "", "Order 1002 exsisterar ej")]
        [InlineData("1001", "services", "Du måste fylla i de leveranssätt")]
        [InlineData("1001", "path", "Sökväg för filer till nShift Delivery saknas")]
        [InlineData("1001", "sender", "Det finns inget avsändar-id för organisationsnummer 5566778899")]
        public void ARefusedSendShowsItsMessageAndWritesNoFile(string number, string leftOut, string message)
        {
            using (var sandbox = new Sandbox())
            {
                SFile folder = Settings(sandbox, leftOut);
                // The click is posted so that the Ui timer, free again, can close the message it shows.
                Ui ui = Launch(sandbox, "3", number, "DIR", Ui.On<frmQuickSend>(form => { Ui.Invoke(form, "btnQuickSend_Click"); form.Close(); }));

                // Each case leaves out one setting or names a missing order, and its own message
                // must be shown.
                Assert.Contains(message, ui.MessagesText);
                Assert.Empty(folder.Children());
            }
        }

        /// <summary>
        /// An order with an address field left null stops the writing half way; nShift is left no
        /// half-written file.
        /// </summary>
        [Fact]
        public void AFileThatFailsHalfWayIsRemoved()
        {
            using (var sandbox = new Sandbox().Connect())
            {
                SFile folder = Settings(sandbox);
                var order = (VismaOrder)VismaManager.GetDocumentInfo(1001, "3").ReturnValue;
                order.DocumentType = "O";
                // A null second address line makes writing fail after the file was begun;
                // QuickSend must report ErrorCode 1 and delete what it wrote.
                order.DeliveryAdress2 = null;

                Assert.Equal(1, NShiftFileManager.QuickSend(order, new SenderIdSetting { SenderId = "Z11" }).ErrorCode);
                Assert.Empty(folder.Children());
            }
        }

        [Fact]
        public void ARecordNotFoundLeavesNothingToSendNotEvenTheRecordOfAnEarlierStart()
        {
            using (var sandbox = new Sandbox())
            {
                SFile folder = Settings(sandbox);
                // The first successful send leaves one file; the later failed start must not
                // resend 1001 from that run.
                Send(sandbox, folder, "3", "1001");
                bool canSend = true;
                Ui ui = Launch(sandbox, "3", "1002", "DIR", Ui.On<frmQuickSend>(form =>
                {
                    // The button state is read first; a click happens only if it is wrongly
                    // enabled.
                    canSend = Ui.Control<Button>(form, "btnQuickSend").Enabled;
                    if (canSend) Ui.Invoke(form, "btnQuickSend_Click");
                    form.Close();
                }));

                Assert.Contains("Order 1002 exsisterar ej", ui.MessagesText);
                Assert.False(canSend);
                // Still just the file from the first send.
                Assert.Single(folder.Children());
            }
        }

        /// <summary>
        /// Kg and Gram use the record's weight of 4; in Gram it is divided by 1000, giving 0,004.
        /// NotUsed falls back to the parcel default of 2.
        /// </summary>
        [Theory]
        [InlineData(false, "Gram", "0,004")]
        [InlineData(false, "NotUsed", "2")]
        [InlineData(true, "Kg", "4")]
        public void TheWeightIsWrittenInTheUnitTheSettingsSaved(bool sharedSettings, string unit, string weight)
        {
            using (var sandbox = new Sandbox())
            {
                // Pointing CommonSettingsPath at the shared folder before Settings makes Ini() and
                // the send use the shared settings.
                if (sharedSettings)
                    sandbox.LocalIni.Write("PATH", "CommonSettingsPath", sandbox.Shared.fullPath);
                SFile folder = Settings(sandbox);
                // The default weight and parcel kind apply to every saved parcel setting; the
                // weight default matters only when the unit is NotUsed.
                AppFilesUtils.SaveMyKolliSettings(AppFilesUtils.MyKolliSettings().Map(kolliSetting =>
                {
                    kolliSetting.SettingsList.Single(setting => setting.SettingCode == "Weight").DefaultValue = "2";
                    kolliSetting.SettingsList.Single(setting => setting.SettingCode == "Kollislag").DefaultValue = "Kartong (CT)";
                    return kolliSetting;
                }));
                Ini().Write("MISC", "WeightUnit", unit);

                XElement container = Send(sandbox, folder, "3", "1001").Descendants("container").Single();
                Assert.Equal(weight, Val(container, "weight"));
                // The parcel type's code, as KOMP writes it.
                Assert.Equal("CT", Val(container, "packagecode"));
            }
        }

        /// <summary>
        /// With SMS=M the added mobile number gives notsms, and TEL=T1 fills phone. With SMS=T1 the
        /// sms field holds the 08 number, TEL=NU leaves phone empty, and the notice is notemail.
        /// </summary>
        [Theory]
        [InlineData("M", "T1", "notsms", "070-5556677", "08-111111")]
        [InlineData("T1", "NU", "notemail", "08-111111", null)]
        public void TheNoticeIsTheFirstChoiceTheReceiverCanTake(string sms, string tel, string notice, string smsNumber, string phone)
        {
            // Adds an "88=070-5556677" line after the seed's "9=08-111111" line.
            using (var sandbox = new Sandbox(Seeds.Company.Replace("9=08-111111", "9=08-111111\n88=070-5556677")))
            {
                SFile folder = Settings(sandbox);
                Ini().Write("NOTENUMBERS", "SMS", sms);
                Ini().Write("NOTENUMBERS", "TEL", tel);
                XDocument file = Send(sandbox, folder, "3", "1001");

                // Exactly one addon: the first choice the receiver qualifies for.
                Assert.Equal(new[] { notice }, Addons(file));
                Assert.Equal(smsNumber, Val(file, "sms"));
                Assert.Equal(phone, Val(file, "phone"));
            }
        }

        /// <summary>
        /// On ASPO a phone notice writes nothing; the next choice then counts only if the receiver
        /// has its own number or address: here no SMS number, so the e-mail notice.
        /// </summary>
        [Fact]
        public void AfterAPhoneNoticeTheNextChoiceNeedsItsOwnNumber()
        {
            using (var sandbox = new Sandbox())
            {
                SFile folder = Settings(sandbox);
                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "ASPO", NoteInfo = new NoteInfoItem { LevCode = "ASPO", NoteChoiceList = new[] {
                    new NoteChoice { UniCode = "NOT", UseCode = "True", Type = "Telefon", Prio = "1" },
                    new NoteChoice { UniCode = "NOT", UseCode = "True", Type = "Sms", Prio = "2" },
                    new NoteChoice { UniCode = "NOT", UseCode = "True", Type = "E-post", Prio = "3" } } } } });
                // TEL=T1 makes the phone choice available, but on ASPO it writes nothing.
                Ini().Write("NOTENUMBERS", "TEL", "T1");
                // SMS=M finds no SMS number in the unmodified seed, so the e-mail choice with the
                // record's address wins.
                Ini().Write("NOTENUMBERS", "SMS", "M");

                XElement notice = Send(sandbox, folder, "3", "1001").Descendants("addon").Single();
                Assert.Equal(new[] { "email", "kund@example.se" }, new[] { Val(notice, "misctype"), Val(notice, "misc") });
            }
        }

        /// <summary>
        /// ONr gives 1001; ONrCNr and INrCNr append K and a second number from the record, giving
        /// 1001K100 and 2001K100.
        /// </summary>
        [Theory]
        [InlineData("3", "1001", "Order", "ONr", "1001")]
        [InlineData("3", "1001", "Order", "ONrCNr", "1001K100")]
        [InlineData("4", "2001", "Faktura", "INrCNr", "2001K100")]
        public void TheCashOnDeliveryReferenceFollowsTheSetting(string type, string number, string key, string setting, string reference)
        {
            // Appending "46=COD" after the seed's "97=1000" line gives both records a COD addon
            // with amount 1000.
            using (var sandbox = new Sandbox(Seeds.Company.Replace("97=1000", "97=1000\n46=COD")))
            {
                SFile folder = Settings(sandbox);
                Ini().Write("COD", key, setting);
                XElement cod = Send(sandbox, folder, type, number).Descendants("addon").Single(addon => (string)addon.Attribute("adnid") == "COD");

                Assert.Equal(new[] { "1000", reference }, new[] { Val(cod, "amount"), Val(cod, "reference") });
            }
        }
    }
}
