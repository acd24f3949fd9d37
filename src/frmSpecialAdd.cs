/*
 * Lets a user attach extra settings to one delivery method (the levSatt string) and stores them in
 * an XML file of Special elements. The constructor keeps that method, shows it in a label, and
 * closes the form right after it loads when the method is empty. On save, the handler loads the
 * existing document, or starts one with an empty Specials root. It then adds or updates one
 * Special per checked section: return address, service addon and choice value. Finally it writes
 * the whole document back. Each section has its own try/catch, so one failure shows a message
 * while the other sections and the final save still run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalveVia.Common;
using GalveVia.Properties;

namespace GalveVia
{
    public partial class frmSpecialAdd : Form
    {
        /// <summary>
        /// The delivery method every entry is keyed to; it is written into each new Special's
        /// LevSatt attribute.
        /// </summary>
        private string levSatt = "";

        public frmSpecialAdd(string levSatt)
        {
            InitializeComponent();
            this.levSatt = levSatt;
            // Only the exact empty string is rejected. Whitespace-only input passes through and
            // becomes the label text and the LevSatt value.
            if (levSatt.Equals(""))
            {
                MessageBox.Show("Du har inte valt leveransätt!");
                // Closed once shown: closed here, before it has a window, it would be disposed
                // and the caller's Show would throw.
                Load += (sender, e) => Close();
                return;
            }
            // This label text, not the field, is what the return-address lookup matches existing
            // entries against.
            this.lblLevSatt.Text = levSatt;
        }

        private void btnSaveLevSatt_Click(object sender, EventArgs e)
        {
            
            try
            {
                System.Xml.Linq.XDocument specialAddons = null;
                // When the file yields a document, new entries are appended to it. Otherwise the
                // save starts from a bare Specials root, so the written file holds only this
                // click's entries.
                var loaded = SpecialAddons();
                if (loaded.IsNotEmpty())
                {
                    specialAddons = loaded.Value();
                }
                else
                {
                    specialAddons = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("Specials"));
                }

                // The return-address section is the only one that updates an existing entry
                // instead of always appending a new one.
                if (chkReturnTo.Checked)
                {
                    try
                    {
                        var special = new System.Xml.Linq.XElement("Special", new System.Xml.Linq.XAttribute("LevSatt", levSatt));
                        var returnTo = new System.Xml.Linq.XElement("ReceiverReturnTo");

                        var returnName = new System.Xml.Linq.XElement("Name");
                        returnName.Value = txtRetunToName.Text.Trim();
                        var returnAdress1 = new System.Xml.Linq.XElement("Address1");
                        returnAdress1.Value = txtRetunToAddress1.Text.Trim();
                        var returnAdress2 = new System.Xml.Linq.XElement("Address2");
                        returnAdress2.Value = txtRetunToAddress2.Text.Trim();
                        var returnZip = new System.Xml.Linq.XElement("ZipCode");
                        returnZip.Value = txtRetunToZipCode.Text.Trim();
                        var returnCity = new System.Xml.Linq.XElement("City");
                        returnCity.Value = txtRetunToCity.Text.Trim();
                        var returnCountry = new System.Xml.Linq.XElement("Country");
                        returnCountry.Value = txtRetunToCountry.Text.Trim();
                        var returnTel = new System.Xml.Linq.XElement("Phone");
                        returnTel.Value = txtRetunToTel1.Text.Trim();
                        var returnEmail = new System.Xml.Linq.XElement("Email");
                        returnEmail.Value = txtRetunToEmail.Text.Trim();
                        var returnFax = new System.Xml.Linq.XElement("Fax");
                        returnFax.Value = txtRetunToFax.Text.Trim();
                        var returnSMS = new System.Xml.Linq.XElement("SMS");
                        returnSMS.Value = txtRetunToSMS.Text.Trim();

                        returnTo.Add(returnName);
                        returnTo.Add(returnAdress1);
                        returnTo.Add(returnAdress2);
                        returnTo.Add(returnZip);
                        returnTo.Add(returnCity);
                        returnTo.Add(returnCountry);
                        returnTo.Add(returnTel);
                        returnTo.Add(returnEmail);
                        returnTo.Add(returnFax);
                        returnTo.Add(returnSMS);

                        // Matching compares both sides trimmed. For example, an attribute of "
                        // PUS" matches a label of "PUS ".
                        var findSpecial = specialAddons.Root.Elements("Special").Where(s => s.Attribute("LevSatt").Value.Trim().Equals(lblLevSatt.Text.Trim()));
                        var saved = false;

                        // Only the first matching Special that already has a ReceiverReturnTo gets
                        // that block replaced. Matching Specials without one are left alone. If
                        // none qualifies, a new Special is appended, so saving the same method
                        // again updates its return address rather than duplicating it.
                        if (findSpecial != null && findSpecial.Count() > 0)
                        {
                            foreach (var item in findSpecial)
                            {
                                if (item.Element("ReceiverReturnTo") != null)
                                {
                                    item.Element("ReceiverReturnTo").ReplaceWith(returnTo);
                                    saved = true;
                                    break;
                                }
                            }
                        }

                        if (!saved)
                        {
                            special.Add(returnTo);
                            specialAddons.Root.Add(special);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }

                }

                // The service addon is always appended as a new Special without any lookup, so
                // saving twice leaves two ServiceAddon entries for the same method. Checked is
                // stored as bool.ToString, "True" or "False", and Description is stored untrimmed,
                // unlike the code.
                if (chkService.Checked)
                {
                    try
                    {
                        var special = new System.Xml.Linq.XElement("Special", new System.Xml.Linq.XAttribute("LevSatt", levSatt));
                        var service = new System.Xml.Linq.XElement("ServiceAddon");
                        service.Value = this.txtAddon.Text.Trim();
                        var attribute = new System.Xml.Linq.XAttribute("Checked", this.chkServiceAddonCheked.Checked.ToString());
                        service.Add(attribute);
                        attribute = new System.Xml.Linq.XAttribute("Description", this.txtDescription.Text);
                        service.Add(attribute);
                        special.Add(service);
                        specialAddons.Root.Add(special);
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.ToString());
                    }

                }

                if (chkVal.Checked)
                {
                    try
                    {
                        var special = new System.Xml.Linq.XElement("Special", new System.Xml.Linq.XAttribute("LevSatt", levSatt));

                        var varde = new System.Xml.Linq.XElement("Val");
                        
                        
                        //Selected fil typ
                        string txtChk = "txt";

                        //Selected section
                        string recShip = "";

                        // The section radio buttons share one panel, and rbReceive starts checked.
                        // If none is checked, RecShip is written as an empty string.
                        if (this.rbReceive.Checked == true)
                        {
                            recShip = "receiver";
                        }
                        else if (this.rbSender.Checked == true)
                        {
                            recShip = "sender";
                        }
                        else if (this.rbShipment.Checked == true)
                        {
                            recShip = "shipment";
                        }
                        else if (this.rbService.Checked == true)
                        {
                            recShip = "service";
                        }

                        // Any state other than text selected yields "chk"; with only two buttons
                        // in that panel, this means the checkbox type.
                        if (this.rbText.Checked == false)
                        {
                            txtChk = "chk";
                        }



                        System.Xml.Linq.XElement val;
                        // The Service attribute is added only when the service addon box is also
                        // checked and the section is service. It carries the same addon code that
                        // the ServiceAddon entry gets in this save.
                        if (chkService.Checked == true && recShip == "service")
                        {
                            val = new System.Xml.Linq.XElement("Varde", new System.Xml.Linq.XAttribute("label", this.txtLabel.Text.Trim()),
                            new System.Xml.Linq.XAttribute("RecShip", recShip),
                            new System.Xml.Linq.XAttribute("TxtChk", txtChk),
                            new System.Xml.Linq.XAttribute("XML", this.txtXMLValue.Text.Trim()),
                            new System.Xml.Linq.XAttribute("Service", this.txtAddon.Text.Trim()));
                        }
                        else
                        {
                            val = new System.Xml.Linq.XElement("Varde", new System.Xml.Linq.XAttribute("label", this.txtLabel.Text.Trim()),
                            new System.Xml.Linq.XAttribute("RecShip", recShip),
                            new System.Xml.Linq.XAttribute("TxtChk", txtChk),
                            new System.Xml.Linq.XAttribute("XML", this.txtXMLValue.Text.Trim()));
                        }

                        // The optional default value becomes the element's text. For example,
                        // label "Portkod", section receiver, text type, file element "doorcode"
                        // produces a Varde with label="Portkod", RecShip="receiver", TxtChk="txt",
                        // XML="doorcode" inside a Val element.
                        val.Value = this.txtStandardValue.Text.Trim();
                        varde.Add(val);
                        special.Add(varde);
                        specialAddons.Root.Add(special);
                        
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.ToString());
                    }

                }

                // Runs even when an inner section failed or nothing was checked. In that last
                // case, the loaded document is simply rewritten.
                SaveSpecialAddons(specialAddons);



            }
            catch (Exception E)
            {
                // Covers loading and saving. Returning here skips the success prompt, so the form
                // stays open.
                MessageBox.Show(E.ToString());
                return;
            }


            // Answering Yes keeps the form open with its fields still filled, ready for another
            // entry.
            if (MessageBox.Show("Nya inställningar sparade, vill du fortsätta?", "Klar", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                Close();
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Option<System.Xml.Linq.XDocument> SpecialAddons()
        {
            // Reads the specials file descriptor from AppFilesUtils and wraps the parsed document
            // in an Option, which the save handler checks before use.
            return Xml.FromFile(AppFilesUtils.SpecialAddonsXml()).ToXDocument().ToOption();
        }

        private void SaveSpecialAddons(System.Xml.Linq.XDocument specialAddonsXml)
        {
            // Overwrites the whole file at the fullPath of the same descriptor that SpecialAddons
            // reads.
            specialAddonsXml.Save(AppFilesUtils.SpecialAddonsXml().fullPath);
        }
    }
}
