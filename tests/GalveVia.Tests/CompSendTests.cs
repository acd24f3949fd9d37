/*
 * Drives the KOMP send screen end to end through TestLauncher. Each test builds a Sandbox, saves
 * settings with Settle and, where needed, special addon entries (through the frmSpecialAdd dialog
 * in SaveSpecial, or by writing the specials XML directly). It then launches the screen, lets a
 * callback fill its controls and press Send. Finally it parses the single shipment file left in
 * the configured folder and checks the receiver, sender, shipment, addon, booking, container and
 * customs values. Send returns the shown messages plus any launcher error, so an empty string
 * means the send went through silently.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class CompSendTests
    {
        /// <summary>
        /// Stands in for the seed's "25=Malmö" line; with it the customs group becomes visible,
        /// which the outside-EU test asserts before filling that group.
        /// </summary>
        private const string NonEu = "25=Oslo\n114=NO";

        /// <summary>
        /// Settings as the settings screen saves them: the nShift folder, the sender id and PN mapped
        /// to PostNord P19 with its notices. Returns the nShift folder.
        /// </summary>
        private static SFile Settle(Sandbox sandbox, bool services = true)
        {
            // The folder is stored under PATH/UOFilePath; File later demands exactly one child in
            // it, and the refusal cases demand none.
            SFile uo = sandbox.Root.Child("UO").CreateDirectory();
            sandbox.LocalIni.Write("PATH", "UOFilePath", uo.fullPath);
            // Sender id Z11 is keyed by organisation number, so the seeded company must carry
            // 556677-8899 for the send to find it.
            AppFilesUtils.SaveSenderIds(new[] { new SenderIdSetting { OrgNo = "556677-8899", SenderId = "Z11" } });
            // With services false no delivery method is saved, which the refusal case uses to get
            // the "fill in the delivery methods" message.
            if (services)
                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "P19",
                    NoteInfo = AppFilesUtils.AviseringsInfo().Value().NoteInfoList.First(item => item.LevCode == "P19") } });
            // Reset to false so the complete-send test can prove that the send itself turns
            // Booking on.
            Properties.Settings.Default.Booking = false;
            return uo;
        }

        /// <summary>
        /// Starts KOMP, lets the user fill the screen and press Send; returns the messages shown and
        /// the launcher's refusal.
        /// </summary>
        private static string Send(Sandbox sandbox, string type, string number, Action<frmCompSend> user, params string[] extra)
        {
            // Extra arguments go after the launcher's standard ones; this is how the Boomerang
            // case reaches the other constructor.
            string[] arguments = TestLauncher.Arguments(sandbox, type, number, "KOMP").Concat(extra).ToArray();
            var (launcher, ui) = TestLauncher.Run(arguments, Ui.On<frmCompSend>(form =>
            {
                // Close sits in finally so the modal screen is closed even when an assertion in
                // the callback throws.
                try
                {
                    user(form);
                    // The click handler is invoked by name after the user's inputs, so validation
                    // sees the filled controls.
                    Ui.Invoke(form, "btnSend_Click");
                }
                finally
                {
                    form.Close();
                }
            }));
            // Messages come first and a launcher error is appended after " | ", so comparing with
            // "" requires both no message and no error, while Contains can match either part.
            return ui.MessagesText + launcher.State.Error.Map(error => " | " + error.Message).Or("");
        }

        /// <summary>
        /// Each call adds one parcel row from the typed texts, e.g. count "2" and weight "1,5"; two
        /// calls give the two grid rows the customs test counts.
        /// </summary>
        private static void Parcel(frmCompSend form, string count, string weight, string mark, string content, string kind)
        {
            Ui.Control<TextBox>(form, "txtNumOfKolli").Text = count;
            Ui.Control<TextBox>(form, "txtWeight").Text = weight;
            Ui.Control<TextBox>(form, "txtGoodsMark").Text = mark;
            Ui.Control<ComboBox>(form, "cmbContent").Text = content;
            Ui.Control<ComboBox>(form, "cmbKollislag").Text = kind;
            Ui.Invoke(form, "btnAddKolli_Click");
        }

        /// <summary>
        /// The screen builds one control per special entry inside grpSpecial, named from the entry
        /// (txtagentno, chkAddPUPOPT). A missing name gives null, and a control of another type
        /// makes the cast throw.
        /// </summary>
        private static T Special<T>(frmCompSend form, string name) where T : Control =>
            (T)Ui.Control<GroupBox>(form, "grpSpecial").Controls[name];

        /// <summary>
        /// Runs the add-special dialog for P19 on its own: the callback fills it, save is pressed,
        /// and a prompt containing "fortsätta" is answered No. Any error in that run fails the test
        /// with its text.
        /// </summary>
        private static void SaveSpecial(Action<frmSpecialAdd> user)
        {
            var ui = Ui.Run(() => new frmSpecialAdd("P19").ShowDialog(), Ui.On<frmSpecialAdd>(form =>
            {
                user(form);
                Ui.Invoke(form, "btnSaveLevSatt_Click");
            }), Ui.Answer("fortsätta", DialogResult.No));
            Assert.True(ui.Error == null, ui.Error?.ToString());
        }

        // nShift reads the file in the encoding its declaration names.
        private static XElement File(SFile uo) => XDocument.Load(uo.Children().Single().fullPath).Root;

        /// <summary>
        /// Returns the first &lt;val&gt; child whose n attribute matches, or null for a null
        /// element or no match, so absence can be asserted with Assert.Null.
        /// </summary>
        private static string Val(XElement element, string name) =>
            element?.Elements("val").FirstOrDefault(val => (string)val.Attribute("n") == name)?.Value;

        /// <summary>
        /// Searches the whole file by adnid; null if absent, and SingleOrDefault throws on a
        /// duplicate id, so a twice-written addon fails the test.
        /// </summary>
        private static XElement Addon(XElement file, string id) =>
            file.Descendants("addon").SingleOrDefault(addon => (string)addon.Attribute("adnid") == id);

        [Fact]
        public void ACompleteSendWritesTheParcelsNoticeBookingAndChosenAddons()
        {
            using (var sandbox = new Sandbox())
            {
                SFile uo = Settle(sandbox);
                KolliSetting p19 = AppFilesUtils.KolliSettings().Find(setting => setting.UniCode == "P19").Value();
                // Use is a string flag; turning GoodsMark on for P19 makes each container carry
                // its marking.
                p19.SettingsList.First(setting => setting.SettingCode == "GoodsMark").Use = "True";
                AppFilesUtils.SaveMyKolliSettings(new[] { p19 });
                // First special: service addon PUPOPT with a value field agentno (standard value
                // 1234), plus a return-to sender named Retur AB.
                SaveSpecial(form =>
                {
                    Ui.Control<CheckBox>(form, "chkService").Checked = true;
                    Ui.Control<TextBox>(form, "txtAddon").Text = "PUPOPT";
                    Ui.Control<CheckBox>(form, "chkVal").Checked = true;
                    Ui.Control<RadioButton>(form, "rbService").Checked = true;
                    Ui.Control<TextBox>(form, "txtXMLValue").Text = "agentno";
                    Ui.Control<TextBox>(form, "txtStandardValue").Text = "1234";
                    Ui.Control<CheckBox>(form, "chkReturnTo").Checked = true;
                    Ui.Control<TextBox>(form, "txtRetunToName").Text = "Retur AB";
                });
                // Second special: only a checkbox value, private; ticking it on the send screen
                // must write private=yes on the receiver.
                SaveSpecial(form =>
                {
                    Ui.Control<CheckBox>(form, "chkVal").Checked = true;
                    Ui.Control<RadioButton>(form, "rbCheckbox").Checked = true;
                    Ui.Control<TextBox>(form, "txtXMLValue").Text = "private";
                });

                Assert.Equal("", Send(sandbox, "3", "1001", form =>
                {
                    Parcel(form, "2", "1,5", "A1", "Böcker", "Paket (PC)");
                    Parcel(form, "1", "3", "B2", "Kläder", "Pall (PE)");
                    Ui.Control<TextBox>(form, "txtSmsNo").Text = "0701234567";
                    Ui.Control<CheckBox>(form, "chbPickup").Checked = true;
                    Ui.Control<CheckBox>(form, "chbPickupTime").Checked = true;
                    Ui.Control<DateTimePicker>(form, "dtpEarliestPickup").Value = DateTime.Today.AddHours(9);
                    Ui.Control<DateTimePicker>(form, "dtpLatestPickup").Value = DateTime.Today.AddHours(15.5);
                    // The field starts with the saved standard value and is then overwritten, so
                    // the file must carry 5678, not 1234.
                    Assert.Equal("1234", Special<TextBox>(form, "txtagentno").Text);
                    Special<TextBox>(form, "txtagentno").Text = "5678";
                    // Both the general addon box and PUPOPT's own box are ticked before Send.
                    Ui.Control<CheckBox>(form, "chkUseAddon").Checked = true;
                    Special<CheckBox>(form, "chkAddPUPOPT").Checked = true;
                    Special<CheckBox>(form, "chkprivate").Checked = true;
                }));

                XElement file = File(uo);
                Assert.Equal("Åsa Öberg", Val(file.Element("receiver"), "name"));
                Assert.Equal("yes", Val(file.Element("receiver"), "private"));
                // The return address is written as an extra sender element with id O10011, and the
                // shipment's returnto must name that same id.
                Assert.Equal("Retur AB", Val(file.Elements("sender").Single(sender => (string)sender.Attribute("sndid") == "O10011"), "name"));
                XElement shipment = file.Element("shipment");
                Assert.Equal("O10011", Val(shipment, "returnto"));
                // The SMS number typed above yields the notsms addon.
                Assert.NotNull(Addon(file, "notsms"));
                Assert.Equal("5678", Val(Addon(file, "PUPOPT"), "agentno"));
                XElement booking = shipment.Descendants("booking").Single();
                // The date is today's, in the current culture's short form; 9 hours and 15.5 hours
                // become 09:00 and 15:30.
                Assert.Equal(DateTime.Today.ToShortDateString() + " 09:00 15:30",
                    Val(booking, "pickupdate") + " " + Val(booking, "pickuptimefrom") + " " + Val(booking, "pickuptimeto"));
                // Each container joins copies, marking, weight, contents and packagecode. The
                // weight keeps the typed "1,5", and the code is the part in parentheses: "Paket
                // (PC)" gives PC.
                Assert.Equal(new[] { "2 A1 1,5 Böcker PC", "1 B2 3 Kläder PE" }, shipment.Elements("container").Select(container =>
                    string.Join(" ", new[] { "copies", "marking", "weight", "contents", "packagecode" }.Select(name => Val(container, name)))));

                // Reload drops in-memory values and rereads the saved settings, so these asserts
                // prove the send persisted Booking and the last pickup times.
                Properties.Settings.Default.Reload();
                Assert.True(Properties.Settings.Default.Booking);
                Assert.Equal("09:00 15:30", Properties.Settings.Default.LastTimeFom.ToShortTimeString() + " " + Properties.Settings.Default.LastTimeTom.ToShortTimeString());
            }
        }

        /// <summary>
        /// A PostNord service outside the EU declares its customs; with Boomerang's 8 arguments the
        /// other constructor presets flex delivery, phone notice and the delivery instruction, and
        /// sends as the first one does. A weight is read in the culture the user types it in.
        /// </summary>
        [Theory]
        [InlineData(false, "sv-SE")]
        [InlineData(true, "sv-SE")]
        [InlineData(false, "en-US")]
        public void ASendOutsideTheEuHoldsTheCustomsDeclaration(bool boomerang, string culture)
        {
            // Swaps the seed's Malmö line for NonEu so the record lies outside the EU.
            using (var sandbox = new Sandbox(Seeds.Company.Replace("25=Malmö", NonEu)))
            {
                SFile uo = Settle(sandbox);
                // Two unchecked P19 service addons; they should end up in the file only when the
                // Boomerang presets tick them.
                AppFilesUtils.SpecialAddonsXml().Write("<Specials>" +
                    "<Special LevSatt=\"P19\"><ServiceAddon Checked=\"False\" Description=\"Flex\">DLVFLEX</ServiceAddon></Special>" +
                    "<Special LevSatt=\"P19\"><ServiceAddon Checked=\"False\" Description=\"Telefon\">NOTPHONE</ServiceAddon></Special></Specials>");
                // A shared setting, so finally resets it and later tests never see Boomerang.
                Properties.Settings.Default["CustomerUnique"] = boomerang ? "Boomerang" : "";
                try
                {
                    Assert.Equal("", Send(sandbox, "3", "1001", form =>
                    {
                        // The culture is set before parcels are added, so 1.5m.ToString() types
                        // "1,5" under sv-SE and "1.5" under en-US, and the screen must read it in
                        // that same culture.
                        CultureInfo.CurrentCulture = new CultureInfo(culture);
                        Assert.True(Ui.Control<GroupBox>(form, "grbCustomsNotEu").Visible);
                        Parcel(form, "2", 1.5m.ToString(), "", "Böcker", "");
                        Parcel(form, "1", "3", "", "Kläder", "");
                        Assert.Equal(2, Ui.Control<DataGridView>(form, "dgvKollis").Rows.Count);
                        Ui.Control<ComboBox>(form, "cmbCustomsDocumentType").SelectedIndex = 1;
                        Ui.Control<ComboBox>(form, "cmbCustomsImortExportType").SelectedIndex = 2;
                        Ui.Control<TextBox>(form, "txtCustomsValue").Text = "1500";
                    }, boomerang ? new[] { "True", "Ring före", "True" } : new string[0]));
                }
                finally
                {
                    Properties.Settings.Default["CustomerUnique"] = "";
                }

                XElement file = File(uo);
                XElement customs = file.Descendants("customsdeclaration").Single();
                // Index 1 of the document type list and index 2 of the import/export list are
                // expected to come out as CN23 and GIFT.
                Assert.Equal("CN23 GIFT 1500", (string)customs.Attribute("documents") + " " + Val(customs, "impexptype") + " " + Val(customs.Element("line"), "customsvalue"));
                // The net weight sums each parcel row's weight times its own count: 2 x 1.5 + 1 x 3.
                Assert.Equal(6m, decimal.Parse(Val(customs.Element("line"), "netweight"), new CultureInfo(culture)));
                // Both addons appear together only with Boomerang; otherwise both stay unchecked
                // and absent.
                Assert.Equal(boomerang, Addon(file, "DLVFLEX") != null && Addon(file, "NOTPHONE") != null);
                Assert.Equal(boomerang ? "Ring före" : null, Val(file.Element("shipment"), "freetext1"));
            }
        }

        [Fact]
        public void AServiceAddOnWrittenOnALineOfItsOwnIsSent()
        {
            using (var sandbox = new Sandbox())
            {
                SFile uo = Settle(sandbox);
                // The addon code sits between a newline and indentation. It must be trimmed so the
                // box is named chkAddDLVFLEX and the adnid is DLVFLEX, and Checked="True" makes
                // that box start ticked.
                AppFilesUtils.SpecialAddonsXml().Write("<Specials>\n  <Special LevSatt=\"P19\">\n    <ServiceAddon Checked=\"True\" Description=\"Flex\">\n      DLVFLEX\n    </ServiceAddon>\n  </Special>\n</Specials>");

                Assert.Equal("", Send(sandbox, "3", "1001", form => Assert.True(Special<CheckBox>(form, "chkAddDLVFLEX").Checked)));
                Assert.NotNull(Addon(File(uo), "DLVFLEX"));
            }
        }

        [Fact]
        public void ADomesticSendHoldsNoCustomsDeclaration()
        {
            using (var sandbox = new Sandbox())
            {
                SFile uo = Settle(sandbox);
                // With the unmodified seed the receiver is domestic: the customs group is hidden
                // and no declaration is written.
                Assert.Equal("", Send(sandbox, "3", "1001", form => Assert.False(Ui.Control<GroupBox>(form, "grbCustomsNotEu").Visible)));
                Assert.Empty(File(uo).Descendants("customsdeclaration"));
            }
        }

        /// <summary>
        /// On ASPO a phone notice writes nothing; the next choice then counts only if its own number
        /// or address is given: here no SMS number, so the e-mail notice.
        /// </summary>
        [Fact]
        public void AfterAPhoneNoticeTheNextChoiceNeedsItsOwnNumber()
        {
            using (var sandbox = new Sandbox())
            {
                SFile uo = Settle(sandbox);
                // Three choices under code NOT, in priority order: Telefon, Sms, E-post.
                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "ASPO", NoteInfo = new NoteInfoItem { LevCode = "ASPO", NoteChoiceList = new[] {
                    new NoteChoice { UniCode = "NOT", UseCode = "True", Type = "Telefon", Prio = "1" },
                    new NoteChoice { UniCode = "NOT", UseCode = "True", Type = "Sms", Prio = "2" },
                    new NoteChoice { UniCode = "NOT", UseCode = "True", Type = "E-post", Prio = "3" } } } } });
                // TEL makes the phone choice available; clearing the SMS box below leaves the Sms
                // choice without a number, so e-mail follows.
                sandbox.LocalIni.Write("NOTENUMBERS", "TEL", "T1");

                Assert.Equal("", Send(sandbox, "3", "1001", form =>
                {
                    Ui.Control<TextBox>(form, "txtSmsNo").Text = "";
                    Ui.Control<TextBox>(form, "txtEpost").Text = "anna@example.se";
                }));
                XElement notice = Addon(File(uo), "not");
                Assert.Equal(new[] { "email", "anna@example.se" }, new[] { Val(notice, "misctype"), Val(notice, "misc") });
            }
        }

        /// <summary>
        /// A special entry with no return address gives no return sender and no returnto.
        /// </summary>
        [Fact]
        public void ASpecialWithoutAReturnAddressWritesNoReturnSender()
        {
            using (var sandbox = new Sandbox())
            {
                SFile uo = Settle(sandbox);
                // A special holding an empty sender element: a return sender with no fields.
                AppFilesUtils.SpecialAddonsXml().Write("<Specials><Special LevSatt=\"P19\"><sender /></Special></Specials>");

                Assert.Equal("", Send(sandbox, "3", "1001", form => { }));
                XElement file = File(uo);
                Assert.Empty(file.Elements("sender"));
                Assert.Null(Val(file.Element("shipment"), "returnto"));
            }
        }

        [Theory]
        [InlineData("Balance", "1250")]
        [InlineData("", "1000")]
        public void AnInvoiceCashOnDeliveryTakesItsAmountAsSet(string readTotalFrom, string amount)
        {
            // Appends "46=PF" after the seed's "112=20011234" line; with it invoice 2001 carries a
            // COD addon.
            using (var sandbox = new Sandbox(Seeds.Company.Replace("112=20011234", "112=20011234\n46=PF")))
            {
                SFile uo = Settle(sandbox);
                // CODReadTotalFrom picks the amount: "Balance" gives 1250 and an empty value gives
                // 1000 for this invoice.
                sandbox.LocalIni.Write("MISC", "CODReadTotalFrom", readTotalFrom);
                Assert.Equal("", Send(sandbox, "4", "2001", form => { }));
                Assert.Equal(amount, Val(Addon(File(uo), "COD"), "amount"));
            }
        }

        /// <summary>
        /// Three refusals: a non-numeric parcel count, order 1005 held in edit mode, and no saved
        /// delivery method.
        /// </summary>
        [Theory]
        [InlineData("1001", "två", true, "Antal kolli måste vara ett numeriskt värde!")]
        [InlineData("1005", "1", true, "Order 1005 är i redigeringsläge")]
        [InlineData("1001", "1", false, "Du måste fylla i de leveranssätt du ska använda dig av under Inställningar.")]
        public void ARefusedSendShowsItsMessageAndWritesNoFile(string number, string count, bool services, string message)
        {
            using (var sandbox = new Sandbox())
            {
                SFile uo = Settle(sandbox, services);
                // Contains is used because the launcher's error may be appended after the message.
                Assert.Contains(message, Send(sandbox, "3", number, form => Ui.Control<TextBox>(form, "txtNumOfKolli").Text = count));
                // The folder must stay empty: each refusal ends the send before a file is written.
                Assert.Empty(uo.Children());
            }
        }
    }
}
