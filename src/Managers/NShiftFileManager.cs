/*
 * Writes one shipment import file in XML for nShift from an order and reads nShift report files
 * back into per-order models. CreateUnifaunFileQuick, reached through QuickSend, and
 * CreateUnifaunFileComp follow the same steps. Each reads paths and options from the ini managers
 * and the configured service list from AppFilesUtils, then writes the file line by line in one
 * pass with a StreamWriter: meta, receiver, optional senders, shipment with service, addons and
 * containers. Both return an ErrorClass with ErrorCode 0 on success or 1 with a message, and they
 * delete a partly written file on failure. On the reading side, ReadExportFiles lists the .txt
 * files in the report folder and parses each semicolon-separated line into a ReportModel, merging
 * lines that share an order number. ArchiveExportFile moves a file into an Arkiv subfolder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Systems.NShift;
using Forms = System.Windows.Forms;

namespace GalveVia.Managers
{
    /// <summary>
    /// All members are static and the class keeps no fields, so every call reads the ini files, the
    /// service list and the special-addon XML again. A settings change therefore takes effect on
    /// the next file without a restart.
    /// </summary>
    public class NShiftFileManager
    {
        /// <summary>
        /// Passes the order and sender straight to CreateUnifaunFileQuick. A failed result is
        /// returned as it is, so its ErrorText reaches the caller. On success a new ErrorClass with
        /// ErrorCode 0 is returned instead, so callers should test ErrorCode and not rely on
        /// ErrorText.
        /// </summary>
        public static ErrorClass QuickSend(VismaOrder orderToSend, SenderIdSetting sender)
        {
            var errorOut = new ErrorClass();
            var res = CreateUnifaunFileQuick(orderToSend, sender);
            if (res.ErrorCode != 0)
                return res;
            errorOut.ErrorCode = 0;
            return errorOut;
        }


        /// <summary>
        /// Builds the file only from data on the order and its KolliSetting entries; no form input
        /// is used. When the payment terms are PF or COD and the service is ASPO, the method
        /// changes orderToSend.WayOfDeliveryUnifaun to ASPOC. That change shows in later steps of
        /// this method and in the caller's order object. Missing services, a missing path or any
        /// exception while writing gives ErrorCode 1.
        /// </summary>
        static ErrorClass CreateUnifaunFileQuick(VismaOrder orderToSend, SenderIdSetting sender)
        {
            var errorOut = new ErrorClass();
            var UnifaunFile = "";
            // Declared before the try block so the catch block can close the writer and delete the
            // file it was writing.
            System.IO.StreamWriter sw = null;
            try
            {
                var filePath = "";
                var iniFileManager = AppFilesUtils.LocalGalveViaIniFileManager();
                var sharedOrlocalGalveViaIniFileManager =
                    AppFilesUtils.SharedOrLocalGalveViaIniFileManager();
                // The file folder comes from PATH/UOFilePath and the default printer from
                // EXTRA/PrinterId, both in the local ini. An order with a non-blank Printer
                // overrides the ini printer for this file only.
                filePath = iniFileManager.Read("PATH", "UOFilePath");
                var printerId = iniFileManager.Read("EXTRA", "PrinterId");
                if (!string.IsNullOrWhiteSpace(orderToSend.Printer)) printerId = orderToSend.Printer;

                var myServices = AppFilesUtils.MyServices();
                // The service list is checked before the path. When both are missing, the user
                // sees the services message first and must fix that before the path message can
                // appear.
                if (myServices.IsEmpty())
                {
                    errorOut.ErrorCode = 1;
                    errorOut.ErrorText =
                        "Du måste fylla i de leveranssätt du ska använda dig av under Inställningar.";
                    return errorOut;
                }

                // Only an exactly empty path is rejected here. A folder that does not exist passes
                // this check and fails later when the StreamWriter is opened, which lands in the
                // catch block.
                if (filePath == "")
                {
                    errorOut.ErrorCode = 1;
                    errorOut.ErrorText = "Sökväg för filer till nShift Delivery saknas. Kontrollera inställningarna.";
                    return errorOut;
                }

                // The file name is "UT" + short date + hour, minute, second and millisecond, each
                // zero-padded. At 9:05:07.042 the time part is "09" "05" "07" "042", giving
                // "090507042".
                var fileName = "UT" + DateTime.Now.ToShortDateString() +
                               DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") +
                               DateTime.Now.Second.ToString("00") + DateTime.Now.Millisecond.ToString("000") + ".xml";
                // The short date depends on the current culture and may contain slashes or
                // backslashes. Left in place, they would act as folder separators in the joined
                // path. Two files started in the same millisecond get the same name.
                fileName = fileName.Replace("\\", "");
                fileName = fileName.Replace("/", "");
                UnifaunFile = filePath + "\\" + fileName;
                // The bytes are written in ISO-8859-1, the encoding the header line below declares.
                var aFileEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");

                // The append argument is false, so a file that already has this name is
                // overwritten rather than extended.
                sw = new System.IO.StreamWriter(UnifaunFile, false, aFileEncoding);
                sw.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>");
                sw.WriteLine("<unifaunimport>");
                sw.WriteLine("<meta>");
                if (printerId != "") sw.WriteLine("<val n=\"printer\">" + printerId + "</val>");
                // expinfix holds the current time as a long time string in the current culture.
                // origin is "UT" followed by the running assembly's version.
                sw.WriteLine("<val n=\"expinfix\">" + DateTime.Now.ToLongTimeString() + "</val>");
                sw.WriteLine("<val n=\"origin\">UT" + Assembly.GetExecutingAssembly().GetName().Version + "</val>");
                // Only the first configured service whose VismaCode equals the order's
                // WayOfDeliveryVisma is used. Its PrintFavorit is written as favorite only when it
                // is not empty.
                var tempServices = myServices.Filter(n => n.VismaCode == orderToSend.WayOfDeliveryVisma);
                if (tempServices.Any())
                {
                    var tempService = tempServices.First();
                    if (!string.IsNullOrEmpty(tempService.PrintFavorit))
                        sw.WriteLine("<val n=\"favorite\">" + tempService.PrintFavorit + "</val>");
                }

                // The optional partition value comes from EXTRA/ProfileGroupUO in the local ini.
                // Because nothing is written when it is empty, the file then has no partition line
                // at all.
                var profileGroupUO = iniFileManager.Read("EXTRA", "ProfileGroupUO");
                if (profileGroupUO != "") sw.WriteLine("<val n=\"partition\">" + profileGroupUO + "</val>");
                sw.WriteLine("</meta>");

                // The receiver id is DocumentType followed by VismaOrderNo, for example "O" and
                // 1234 give "O1234". The shipment's orderno, to and reference below use the same
                // text, which is how the shipment points at this receiver.
                sw.WriteLine("<receiver rcvid=\"" + orderToSend.DocumentType + orderToSend.VismaOrderNo.ToString() +
                             "\">");
                // HasDeliveryAddress decides whether the delivery fields or the customer name and
                // billing fields are sent. Every value has "&" removed before XmlText escapes the
                // remaining special characters, so an ampersand disappears rather than becoming an
                // entity.
                if (orderToSend.HasDeliveryAddress)
                {
                    sw.WriteLine("<val n=\"name\">" + XmlText(orderToSend.DeliveryName.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address1\">" + XmlText(orderToSend.DeliveryAdress1.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address2\">" + XmlText(orderToSend.DeliveryAdress2.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"zipcode\">" + XmlText(orderToSend.DeliveryZipCode.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"city\">" + XmlText(orderToSend.DeliveryCity.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"country\">" + XmlText(orderToSend.DeliveryCountryCode.Replace("&", "")) + "</val>");
                }
                else
                {
                    sw.WriteLine("<val n=\"name\">" + XmlText(orderToSend.CustomerName.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address1\">" + XmlText(orderToSend.BillingAdress1.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address2\">" + XmlText(orderToSend.BillingAdress2.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"zipcode\">" + XmlText(orderToSend.BillingZipCode.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"city\">" + XmlText(orderToSend.BillingCity.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"country\">" + XmlText(orderToSend.BillingCountryCode.Replace("&", "")) + "</val>");
                }

                // telAttr starts as "1" and keeps it when Read throws. "1" matches no case, so
                // telText stays empty. Any other unmatched setting also leaves telText empty. T1,
                // T2, T3 and M pick a billing number with trailing white space removed.
                var telAttr = "1";
                var telText = "";
                try
                {
                    telAttr = sharedOrlocalGalveViaIniFileManager.Read("NOTENUMBERS", "TEL");
                }
                catch (Exception ex)
                {
                }

                switch (telAttr)
                {
                    case "":
                        telText = "";
                        break;
                    case "T1":
                        telText = orderToSend.BillingTel1.TrimEnd(null);
                        break;
                    case "T2":
                        telText = orderToSend.BillingTel2.TrimEnd(null);
                        break;
                    case "T3":
                        telText = orderToSend.BillingTel3.TrimEnd(null);
                        break;
                    case "M":
                        telText = orderToSend.BillingMobile.TrimEnd(null);
                        break;
                }

                // Contact, phone and email are written only when non-empty. Fax is tested after
                // trimming but written untrimmed, so a fax of spaces only is skipped.
                if (orderToSend.Contact != "")
                    sw.WriteLine("<val n=\"contact\">" + XmlText(orderToSend.Contact.Replace("&", "")) + "</val>");
                if (telText != "")
                    sw.WriteLine("<val n=\"phone\">" + XmlText(telText.Replace("&", "")) + "</val>");
                if (orderToSend.CustomerEmail != "")
                    sw.WriteLine("<val n=\"email\">" + XmlText(orderToSend.CustomerEmail.Replace("&", "")) + "</val>");
                if (orderToSend.BillingFax.TrimEnd(null) != "")
                    sw.WriteLine("<val n=\"fax\">" + XmlText(orderToSend.BillingFax.Replace("&", "")) + "</val>");

                // The SMS number is picked independently of the phone number by NOTENUMBERS/SMS.
                // For example, TEL=T1 with SMS=M sends BillingTel1 as phone and BillingMobile as
                // sms.
                var smsAttr = "1";
                var smsText = "";
                try
                {
                    smsAttr = sharedOrlocalGalveViaIniFileManager.Read("NOTENUMBERS", "SMS");
                }
                catch (Exception ex)
                {
                }

                switch (smsAttr)
                {
                    case "":
                        smsText = "";
                        break;
                    case "T1":
                        smsText = orderToSend.BillingTel1.TrimEnd(null);
                        break;
                    case "T2":
                        smsText = orderToSend.BillingTel2.TrimEnd(null);
                        break;
                    case "T3":
                        smsText = orderToSend.BillingTel3.TrimEnd(null);
                        break;
                    case "M":
                        smsText = orderToSend.BillingMobile.TrimEnd(null);
                        break;
                }

                if (smsText != "") sw.WriteLine("<val n=\"sms\">" + XmlText(smsText.Replace("&", "")) + "</val>");


                sw.WriteLine("</receiver>");

                // The shipment's from value is the SenderId of the sender passed in. to and
                // reference repeat the receiver id built above.
                sw.WriteLine("<shipment orderno=\"" + orderToSend.DocumentType + orderToSend.VismaOrderNo.ToString() +
                             "\">");
                sw.WriteLine("<val n=\"from\">" + sender.SenderId + "</val>");
                sw.WriteLine("<val n=\"to\">" + orderToSend.DocumentType + orderToSend.VismaOrderNo.ToString() +
                             "</val>");
                sw.WriteLine("<val n=\"reference\">" + orderToSend.DocumentType +
                             orderToSend.VismaOrderNo.ToString() + "</val>");

                var useYourOrderNumber = sharedOrlocalGalveViaIniFileManager.Read("MISC",
                    "UseYourOrderNumber");
                // rcvreference, the order's YourOrderNumber, is added only when
                // MISC/UseYourOrderNumber is exactly "1".
                if (useYourOrderNumber == "1")
                    sw.WriteLine("<val n=\"rcvreference\">" + XmlText(orderToSend.YourOrderNumber.ToString()) + "</val>");
                // Every matching setting writes its own line, so duplicate Villkor entries give
                // duplicate termcode lines. HaemtSt needs Use "True" and a value of "0", "1" or
                // "2", which picks freeText1, freeText2 or freeText3 as agentto. Any other value
                // writes nothing.
                if (orderToSend.KolliSetting != null && orderToSend.KolliSetting.SettingsList != null &&
                    orderToSend.KolliSetting.SettingsList.Length != 0)
                    foreach (var ks in orderToSend.KolliSetting.SettingsList)
                    {
                        if (ks.SettingCode == "Villkor" && ks.DefaultValue != null && ks.DefaultValue != "")
                            sw.WriteLine("<val n=\"termcode\">" + ks.DefaultValue + "</val>");

                        if (ks.SettingCode == "HaemtSt" && ks.DefaultValue != null && ks.Use == "True" &&
                            ks.DefaultValue != "")
                            switch (ks.DefaultValue)
                            {
                                case "0":
                                    sw.WriteLine("<val n=\"agentto\">" + XmlText(orderToSend.freeText1) + "</val>");
                                    break;
                                case "1":
                                    sw.WriteLine("<val n=\"agentto\">" + XmlText(orderToSend.freeText2) + "</val>");
                                    break;
                                case "2":
                                    sw.WriteLine("<val n=\"agentto\">" + XmlText(orderToSend.freeText3) + "</val>");
                                    break;
                            }
                    }

                // The service id is WayOfDeliveryUnifaun when it is set, written as ASPOC instead
                // of ASPO under PF or COD terms. When it is null or empty, WayOfDeliveryVisma is
                // used. The != "" test comes first but is also true for null, so the null test
                // still decides.
                if (orderToSend.WayOfDeliveryUnifaun != "" && orderToSend.WayOfDeliveryUnifaun != null)
                {
                    if (orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                        orderToSend.PaymentTermsCode.TrimEnd(null) == "COD")
                    {
                        if (orderToSend.WayOfDeliveryUnifaun == "ASPO")
                            sw.WriteLine("<service srvid=\"ASPOC\">");
                        else
                            sw.WriteLine("<service srvid=\"" + orderToSend.WayOfDeliveryUnifaun + "\">");
                    }
                    else
                    {
                        sw.WriteLine("<service srvid=\"" + orderToSend.WayOfDeliveryUnifaun + "\">");
                    }
                }
                else
                {
                    sw.WriteLine("<service srvid=\"" + orderToSend.WayOfDeliveryVisma + "\">");
                }

                var choiceCode = "";
                var choiceType = "";
                // Note choices come from the first configured service whose UniCode matches the
                // order. hasService is false when no service matches, and then no note addon is
                // written.
                var myServiceTemps = myServices.Filter(n => n.UniCode == orderToSend.WayOfDeliveryUnifaun);

                var hasService = myServiceTemps != null;
                if (myServiceTemps.Count() == 0) hasService = false;

                if (hasService)
                {
                    var myServiceTemp = myServiceTemps.First();
                    if (myServiceTemp.NoteInfo != null)
                        if (myServiceTemp.NoteInfo.NoteChoiceList != null)
                        {
                            var noteChoices = myServiceTemp.NoteInfo.NoteChoiceList;
                            if (noteChoices != null && noteChoices.Length != 0)
                            {
                                // The change to ASPOC is made only here, inside the branch with
                                // note choices. With no matching service or no choices, the srvid
                                // line above still says ASPOC, but WayOfDeliveryUnifaun keeps ASPO
                                // for the COD misctype and RPAY checks below.
                                if (orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                                    orderToSend.PaymentTermsCode.TrimEnd(null) == "COD")
                                    if (orderToSend.WayOfDeliveryUnifaun == "ASPO")
                                        orderToSend.WayOfDeliveryUnifaun = "ASPOC";

                                // With a single choice, the SMS test requires at least 10
                                // characters and a Swedish mobile prefix whatever the billing
                                // country. For example, "0701234567" has 10 characters and starts
                                // with "07", so it passes. The length test also keeps the
                                // 5-character Substring in range.
                                if (noteChoices.Length == 1)
                                {
                                    var noteChoiceFlag = false;
                                    var noteChoice = noteChoices[0];
                                    var unicode = noteChoice.UniCode.ToLower();
                                    switch (noteChoice.Type)
                                    {
                                        case "Telefon":
                                            if (telText != "" && noteChoice.UseCode == "True") noteChoiceFlag = true;
                                            break;
                                        case "Sms":
                                            if (smsText != "" && noteChoice.UseCode == "True" && smsText.Length >= 10 &&
                                                (smsText.Substring(0, 2) == "07" || smsText.Substring(0, 4) == "+467" ||
                                                 smsText.Substring(0, 5) == "+46 7"))
                                                noteChoiceFlag = true;
                                            break;
                                        case "E-post":
                                            if (orderToSend.CustomerEmail != "" && noteChoice.UseCode == "True")
                                                noteChoiceFlag = true;
                                            break;
                                        case "Fax":
                                            if (orderToSend.BillingFax != "" && noteChoice.UseCode == "True") noteChoiceFlag = true;
                                            break;
                                        case "Brev":
                                            if (noteChoice.UseCode == "True") noteChoiceFlag = true;
                                            break;
                                    }

                                    // With PF or COD on ASPOC, the choice is only stored, and the
                                    // COD addon below writes its misctype. On ASPO or ASPOR, an
                                    // Sms, E-post or Brev choice writes a full addon and Telefon
                                    // or Fax writes nothing. Any other service gets an empty addon
                                    // named by the lowercased UniCode.
                                    if (noteChoiceFlag)
                                    {
                                        if ((orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                                             orderToSend.PaymentTermsCode.TrimEnd(null) == "COD") &&
                                            orderToSend.WayOfDeliveryUnifaun == "ASPOC")
                                        {
                                            choiceCode = noteChoice.UniCode.ToLower();
                                            choiceType = noteChoice.Type;
                                        }
                                        else if (orderToSend.WayOfDeliveryUnifaun == "ASPO" ||
                                                 orderToSend.WayOfDeliveryUnifaun == "ASPOR")
                                            switch (noteChoice.Type)
                                            {
                                                case "Sms":
                                                    sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                                 "\">");
                                                    sw.WriteLine("<val n=\"misctype\">sms</val>");
                                                    sw.WriteLine("<val n=\"misc\">" + XmlText(smsText) + "</val>");
                                                    sw.WriteLine("</addon>");
                                                    break;
                                                case "E-post":
                                                    sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                                 "\">");
                                                    sw.WriteLine("<val n=\"misctype\">email</val>");
                                                    sw.WriteLine("<val n=\"misc\">" + XmlText(orderToSend.CustomerEmail) +
                                                                 "</val>");
                                                    sw.WriteLine("</addon>");
                                                    break;
                                                case "Brev":
                                                    sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                                 "\">");
                                                    sw.WriteLine("<val n=\"misctype\">letter</val>");
                                                    sw.WriteLine("</addon>");
                                                    break;
                                            }
                                        else
                                            sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() + "\"/>");
                                    }
                                }
                                else
                                {
                                    // Sorts the array in place in ascending Prio, so the lowest
                                    // Prio is tried first. For example, Sms with Prio 2 and E-post
                                    // with Prio 1 try E-post first, and Sms is reached only when
                                    // E-post does not qualify.
                                    Array.Sort(noteChoices,
                                        (NoteChoice choice1, NoteChoice choice2) => choice1.Prio.CompareTo(choice2.Prio));

                                    var noteDone = false;
                                    // anyChoice is reset for each choice, so every choice counts
                                    // only if its own condition holds. The loop ends early in three
                                    // cases: when a COD choice is stored, when a plain addon is
                                    // written, or when noteDone is set. On ASPO/ASPOR, a Telefon or
                                    // Fax choice writes nothing and the loop moves on to the next
                                    // choice.
                                    var anyChoice = false;
                                    foreach (var noteChoice in noteChoices)
                                    {
                                        anyChoice = false;
                                        var unicode = noteChoice.UniCode.ToLower();
                                        switch (noteChoice.Type)
                                        {
                                            case "Telefon":
                                                if (telText != "" && noteChoice.UseCode == "True") anyChoice = true;
                                                break;
                                            case "Sms":
                                                if (smsText != "" && noteChoice.UseCode == "True")
                                                {
                                                    // The Swedish mobile-prefix test applies only when
                                                    // BillingCountryCode is "SE". For any other country,
                                                    // any non-empty SMS number qualifies.
                                                    if (orderToSend.BillingCountryCode == "SE")
                                                    {
                                                        if (smsText.Length >= 10 &&
                                                            (smsText.Substring(0, 2) == "07" || smsText.Substring(0, 4) == "+467" ||
                                                             smsText.Substring(0, 5) == "+46 7"))
                                                            anyChoice = true;
                                                    }
                                                    else
                                                    {anyChoice = true;}
                                                }

                                                break;
                                            case "E-post":
                                                if (orderToSend.CustomerEmail != "" && noteChoice.UseCode == "True") anyChoice = true;
                                                break;
                                            case "Fax":
                                                if (orderToSend.BillingFax != "" && noteChoice.UseCode == "True") anyChoice = true;
                                                break;
                                            case "Brev":
                                                if (noteChoice.UseCode == "True") anyChoice = true;
                                                break;
                                        }

                                        if (anyChoice)
                                        {
                                            if ((orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                                                 orderToSend.PaymentTermsCode.TrimEnd(null) == "COD") &&
                                                orderToSend.WayOfDeliveryUnifaun == "ASPOC")
                                            {
                                                choiceCode = noteChoice.UniCode.ToLower();
                                                choiceType = noteChoice.Type;
                                                break;
                                            }

                                            if (orderToSend.WayOfDeliveryUnifaun == "ASPO" ||
                                                orderToSend.WayOfDeliveryUnifaun == "ASPOR")
                                                switch (noteChoice.Type)
                                                {
                                                    case "Sms":
                                                        sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                                     "\">");
                                                        sw.WriteLine("<val n=\"misctype\">sms</val>");
                                                        sw.WriteLine("<val n=\"misc\">" + XmlText(smsText) + "</val>");
                                                        sw.WriteLine("</addon>");
                                                        noteDone = true;
                                                        break;
                                                    case "E-post":
                                                        sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                                     "\">");
                                                        sw.WriteLine("<val n=\"misctype\">email</val>");
                                                        sw.WriteLine("<val n=\"misc\">" + XmlText(orderToSend.CustomerEmail) +
                                                                     "</val>");
                                                        sw.WriteLine("</addon>");
                                                        noteDone = true;
                                                        break;
                                                    case "Brev":
                                                        sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                                     "\">");
                                                        sw.WriteLine("<val n=\"misctype\">letter</val>");
                                                        sw.WriteLine("</addon>");
                                                        noteDone = true;
                                                        break;
                                                }
                                            else
                                            {
                                                sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() + "\"/>");
                                                break;
                                            }
                                        }

                                        // noteDone is set only by the three full-addon cases on
                                        // ASPO or ASPOR. It stops the loop so at most one such
                                        // addon is written.
                                        if (noteDone) break;
                                    }
                                }
                            }
                        }
                }

                // The COD addon is written for PF or COD terms whether or not a note choice was
                // found. Its amount is OrderTotal in the current culture's text format.
                var paymentTermsCodeYesNo = orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                                            orderToSend.PaymentTermsCode.TrimEnd(null) == "COD";
                if (paymentTermsCodeYesNo)
                {
                    sw.WriteLine("<addon adnid=\"COD\">");
                    sw.WriteLine("<val n=\"amount\">" + orderToSend.OrderTotal.ToString() + "</val>");

                    // The COD reference starts as the order number. For document type "O", the
                    // COD/Order setting ONrCNr joins VismaOrderNo and CustomerNo as text, so 1234
                    // and "56" give "123456". For "F", COD/Faktura also allows OcrNr. Unknown
                    // settings keep the order number.
                    var documentType = orderToSend.DocumentType;
                    var reference = orderToSend.VismaOrderNo.ToString();
                    if (documentType == "O")
                        switch (sharedOrlocalGalveViaIniFileManager.Read("COD", "Order"))
                        {
                            case "ONr":
                                reference = orderToSend.VismaOrderNo.ToString();
                                break;
                            case "ONrCNr":
                                reference = orderToSend.VismaOrderNo + orderToSend.CustomerNo;
                                break;
                        }

                    if (documentType == "F")
                        switch (sharedOrlocalGalveViaIniFileManager.Read("COD", "Faktura"))
                        {
                            case "INr":
                                reference = orderToSend.VismaOrderNo.ToString();
                                break;
                            case "INrCNr":
                                reference = orderToSend.VismaOrderNo + orderToSend.CustomerNo;
                                break;
                            case "OcrNr":
                                reference = orderToSend.Ocr.ToString();
                                break;
                        }

                    sw.WriteLine("<val n=\"reference\">" + XmlText(reference) + "</val>");
                    // misctype is written only for ASPOC with a stored choice, so it depends on
                    // the ASPO to ASPOC change above. A stored Telefon or Fax choice adds no
                    // misctype.
                    if (orderToSend.WayOfDeliveryUnifaun == "ASPOC" && choiceCode != "")
                        switch (choiceType)
                        {
                            case "Sms":
                                sw.WriteLine("<val n=\"misctype\">sms</val>");
                                sw.WriteLine("<val n=\"misc\">" + XmlText(smsText) + "</val>");
                                break;
                            case "E-post":
                                sw.WriteLine("<val n=\"misctype\">email</val>");
                                sw.WriteLine("<val n=\"misc\">" + XmlText(orderToSend.CustomerEmail) + "</val>");
                                break;
                            case "Brev":
                                sw.WriteLine("<val n=\"misctype\">letter</val>");
                                break;
                        }

                    sw.WriteLine("</addon>");
                }

                // Each ReceiverFreights entry whose VismaCustNo matches the customer and whose
                // UniLevCode matches the current, possibly changed, Unifaun code adds one RPAY
                // addon with its SpedCustNo. Several matches give several addons.
                AppFilesUtils.ReceiverFreights().ForEach(receiverFreight =>
                {
                    if (receiverFreight.VismaCustNo == orderToSend.CustomerNo &&
                        receiverFreight.UniLevCode == orderToSend.WayOfDeliveryUnifaun)
                    {
                        sw.WriteLine("<addon adnid=\"RPAY\">");
                        sw.WriteLine("<val n=\"custno\">" + receiverFreight.SpedCustNo + "</val>");
                        sw.WriteLine("</addon>");
                    }
                });

                sw.WriteLine("</service>");

                // If several WeightSpec settings are non-empty, the last one wins.
                var weightSpec = "";
                if (orderToSend.KolliSetting?.SettingsList != null && orderToSend.KolliSetting.SettingsList.Length != 0)
                    foreach (var ks in orderToSend.KolliSetting.SettingsList)
                        if (ks.SettingCode == "WeightSpec" && ks.DefaultValue != "")
                            weightSpec = ks.DefaultValue;

                // "Totalt för alla kolli" opens a container with measure totals. "Per kolli" or an
                // empty spec opens a plain parcel container. The quick path always sends a single
                // container with copies 1.
                if (weightSpec == "Totalt för alla kolli")
                    sw.WriteLine("<container type=\"parcel\" measure=\"totals\">");

                if (weightSpec == "Per kolli" || weightSpec == "") sw.WriteLine("<container type=\"parcel\">");

                sw.WriteLine("<val n=\"copies\">1</val>");

                if (orderToSend.KolliSetting != null && orderToSend.KolliSetting.SettingsList != null &&
                    orderToSend.KolliSetting.SettingsList.Length != 0)
                    foreach (var ks in orderToSend.KolliSetting.SettingsList)
                    {
                        if (ks.SettingCode == "GoodsMark" && ks.DefaultValue != "")
                            sw.WriteLine("<val n=\"marking\">" + ks.DefaultValue + "</val>");

                        // With MISC/WeightUnit "Kg", TotalWeight is sent as it is. With "Gram", it
                        // is divided by 1000, so 2500 gives 2.5, printed with the current
                        // culture's decimal separator. A zero weight or another unit falls back to
                        // the setting's DefaultValue when that is non-empty.
                        if (ks.SettingCode == "Weight")
                        {
                            var weightUnit = sharedOrlocalGalveViaIniFileManager.Read("MISC", "WeightUnit");
                            var vweight = "";
                            if (weightUnit == "Kg" && orderToSend.TotalWeight > 0)
                                vweight = orderToSend.TotalWeight.ToString();

                            if (weightUnit == "Gram" && orderToSend.TotalWeight > 0)
                                vweight = (orderToSend.TotalWeight / 1000.0).ToString();

                            if (vweight != "")
                                sw.WriteLine("<val n=\"weight\">" + vweight + "</val>");
                            else if (ks.DefaultValue != "")
                                sw.WriteLine("<val n=\"weight\">" + ks.DefaultValue + "</val>");
                        }

                        if (ks.SettingCode == "Content" && ks.DefaultValue != "")
                            sw.WriteLine("<val n=\"contents\">" + ks.DefaultValue + "</val>");

                        // packagecode is the text between the parentheses. For example, "Box (BX)"
                        // splits into "Box ", "BX" and "", and index 1 is "BX". A value without
                        // "(" or ")" has no index 1 and throws, which the catch block turns into a
                        // deleted file and an error.
                        if (ks.SettingCode == "Kollislag" && ks.DefaultValue != "")
                            sw.WriteLine("<val n=\"packagecode\">" + ks.DefaultValue.Split(new char[] { '(', ')' })[1] + "</val>");
                    }

                sw.WriteLine("</container>");


                // The pre-note block needs KolliSetting entries, a non-empty customer email and a
                // first UniPreNote setting with Use "True". For one CustomerUnique value with a
                // non-blank CustomerRemark2, it also adds a fixed from address and that remark as
                // bcc.
                if (orderToSend.KolliSetting != null && orderToSend.KolliSetting.SettingsList != null &&
                    orderToSend.KolliSetting.SettingsList.Length != 0 &&
                    orderToSend.CustomerEmail != null && orderToSend.CustomerEmail != "")
                {
                    var settingsList = orderToSend.KolliSetting.SettingsList.Where(setting =>
                        setting.SettingCode == "UniPreNote");
                    if (settingsList.Any() && settingsList.First().Use == "True")
                    {
                        sw.WriteLine("<ufonline>");
                        sw.WriteLine("<option optid=\"enot\">");
                        if (Properties.Settings.Default.CustomerUnique == "Zentavik" &&
                            !string.IsNullOrWhiteSpace(orderToSend.CustomerRemark2))
                        {
                            sw.WriteLine("<val n=\"from\">warehouse@shipper.example</val>");
                            sw.WriteLine("<val n=\"bcc\">" + XmlText(orderToSend.CustomerRemark2.Trim()) + "</val>");
                        }

                        // The message comes from the mail text file's content when the file exists
                        // and the content is not empty. It is written as it is, without XmlText.
                        var mailTextTxt = AppFilesUtils.MailTextTxt();
                        if (mailTextTxt.Exists())
                        {
                            var mailText = mailTextTxt.Content();
                            if (GalveViaUtils.IsNotEmpty(mailText))
                                sw.WriteLine("<val n=\"message\">" + mailText + "</val>");
                        }

                        sw.WriteLine("</option>");
                        sw.WriteLine("</ufonline>");
                    }
                }

                sw.WriteLine("</shipment>");

                sw.WriteLine("</unifaunimport>");


                // Close flushes the buffered lines to disk. A failure while flushing also reaches
                // the catch block.
                sw.Close();
            }
            catch (Exception exception)
            {
                // A partly written file is closed and removed, so nShift does not pick it up.
                if (sw != null)
                {
                    sw.Close();
                    System.IO.File.Delete(UnifaunFile);
                }
                errorOut.ErrorCode = 1;
                // ErrorText joins the message with the inner exception's text. When there is no
                // inner exception, the concatenation adds only the trailing space.
                errorOut.ErrorText = exception.Message + " " + exception.InnerException;
                return errorOut;
            }

            errorOut.ErrorCode = 0;
            return errorOut;
        }

        /// <summary>
        /// Takes the receiver contact, phone, SMS and email from CompleteSettings rather than the
        /// order, and also reads that object's form controls (combo box, date picker and check
        /// boxes). Compared with the quick path, it can add partner blocks, special addons at
        /// receiver, sender, service and shipment level, and a return-to sender. It can also add
        /// pickup booking, one container per Kollis entry and a customs declaration. The ASPO to
        /// ASPOC change happens here as well.
        /// </summary>
        public static ErrorClass CreateUnifaunFileComp(VismaOrder orderToSend, SenderIdSetting sender,
            CompleteSettings settings, NShiftCustomsData nShiftCustomsData)
        {
            var errorOut = new ErrorClass();
            var UnifaunFile = "";
            System.IO.StreamWriter sw = null;

            try
            {
                var filePath = "";
                var iniFileManager = AppFilesUtils.LocalGalveViaIniFileManager();
                var sharedOrlocalGalveViaIniFileManager =
                    AppFilesUtils.SharedOrLocalGalveViaIniFileManager();
                filePath = iniFileManager.Read("PATH", "UOFilePath");
                var printerId = iniFileManager.Read("EXTRA", "PrinterId");
                if (!string.IsNullOrWhiteSpace(orderToSend.Printer)) printerId = orderToSend.Printer;
                // As on the quick path, the weight unit here is read from the shared-or-local
                // settings.
                var weightUnit = sharedOrlocalGalveViaIniFileManager.Read("MISC", "WeightUnit");

                var myServices = AppFilesUtils.MyServices();
                if (myServices.IsEmpty())
                {
                    errorOut.ErrorCode = 1;
                    errorOut.ErrorText =
                        "Du måste fylla i de leveranssätt du ska använda dig av under Inställningar.";
                    return errorOut;
                }

                // The P25 dialog is shown modally when any configured service has UniCode "P25",
                // whatever service the order uses. It runs before the path check, so it can appear
                // even when the file is then refused.
                var p25Services = myServices.Filter(service => service.UniCode == "P25");
                if (p25Services.Any())
                {
                    var p25Form = new P25();
                    p25Form.ShowDialog();
                }

                if (filePath == "")
                {
                    errorOut.ErrorCode = 1;
                    errorOut.ErrorText = "Sökväg för filer till nShift Delivery saknas. Kontrollera inställningarna.";
                    return errorOut;
                }

                

                // Same naming as the quick path: "UT", the short date with slashes removed, then
                // hour, minute, second and millisecond zero-padded.
                var fileName = "UT" + DateTime.Now.ToShortDateString() +
                               DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") +
                               DateTime.Now.Second.ToString("00") + DateTime.Now.Millisecond.ToString("000") + ".xml";
                fileName = fileName.Replace("\\", "");
                fileName = fileName.Replace("/", "");
                UnifaunFile = filePath + "\\" + fileName;
                // Written in ISO-8859-1, as the header line below declares.
                var aFileEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");

                sw = new System.IO.StreamWriter(UnifaunFile, false, aFileEncoding);

                sw.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>");

                sw.WriteLine("<unifaunimport>");
                sw.WriteLine("<meta>");
                if (printerId != "") sw.WriteLine("<val n=\"printer\">" + printerId + "</val>");
                sw.WriteLine("<val n=\"expinfix\">" + DateTime.Now.ToLongTimeString() + "</val>");
                sw.WriteLine("<val n=\"origin\">UT" + Assembly.GetExecutingAssembly().GetName().Version + "</val>");
                var tempServices = myServices.Filter(n => n.VismaCode == orderToSend.WayOfDeliveryVisma);
                if (tempServices.Any())
                {
                    var tempService = tempServices.First();
                    if (!string.IsNullOrEmpty(tempService.PrintFavorit))
                        sw.WriteLine("<val n=\"favorite\">" + tempService.PrintFavorit + "</val>");
                }

                var profileGroupUO = iniFileManager.Read("EXTRA", "ProfileGroupUO");
                if (profileGroupUO != "") sw.WriteLine("<val n=\"partition\">" + profileGroupUO + "</val>");
                sw.WriteLine("</meta>");

                sw.WriteLine("<receiver rcvid=\"" + orderToSend.DocumentType + orderToSend.VismaOrderNo.ToString() +
                             "\">");
                sw.WriteLine("<val n=\"to\"></val>");
                if (orderToSend.HasDeliveryAddress)
                {
                    sw.WriteLine("<val n=\"name\">" + XmlText(orderToSend.DeliveryName.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address1\">" + XmlText(orderToSend.DeliveryAdress1.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address2\">" + XmlText(orderToSend.DeliveryAdress2.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"zipcode\">" + XmlText(orderToSend.DeliveryZipCode.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"city\">" + XmlText(orderToSend.DeliveryCity.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"country\">" + XmlText(orderToSend.DeliveryCountryCode.Replace("&", "")) + "</val>");
                }
                else
                {
                    sw.WriteLine("<val n=\"name\">" + XmlText(orderToSend.CustomerName.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address1\">" + XmlText(orderToSend.BillingAdress1.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"address2\">" + XmlText(orderToSend.BillingAdress2.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"zipcode\">" + XmlText(orderToSend.BillingZipCode.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"city\">" + XmlText(orderToSend.BillingCity.Replace("&", "")) + "</val>");
                    sw.WriteLine("<val n=\"country\">" + XmlText(orderToSend.BillingCountryCode.Replace("&", "")) + "</val>");
                }

                // telText is chosen from the billing numbers as on the quick path. Here it only
                // decides whether a Telefon note choice qualifies; the receiver's phone line uses
                // settings.TelNo.
                var telAttr = "1";
                var telText = "";
                try
                {
                    telAttr = sharedOrlocalGalveViaIniFileManager.Read("NOTENUMBERS", "TEL");
                }
                catch (Exception ex)
                {
                }

                switch (telAttr)
                {
                    case "":
                        telText = "";
                        break;
                    case "T1":
                        telText = orderToSend.BillingTel1.TrimEnd(null);
                        break;
                    case "T2":
                        telText = orderToSend.BillingTel2.TrimEnd(null);
                        break;
                    case "T3":
                        telText = orderToSend.BillingTel3.TrimEnd(null);
                        break;
                    case "M":
                        telText = orderToSend.BillingMobile.TrimEnd(null);
                        break;
                }

                if (settings.Contact != "")
                    sw.WriteLine("<val n=\"contact\">" + XmlText(settings.Contact.Replace("&", "")) + "</val>");
                if (settings.TelNo != "")
                    sw.WriteLine("<val n=\"phone\">" + XmlText(settings.TelNo.Replace("&", "")) + "</val>");
                // Email is written only when settings.Epost is neither null nor empty, and it is
                // trimmed first. contact and phone are tested only against "".
                if (!string.IsNullOrEmpty(settings.Epost))
                    sw.WriteLine("<val n=\"email\">" + XmlText(settings.Epost.Trim().Replace("&", "")) + "</val>");
                if (orderToSend.BillingFax.TrimEnd(null) != "")
                    sw.WriteLine("<val n=\"fax\">" + XmlText(orderToSend.BillingFax.Replace("&", "")) + "</val>");

                var smsAttr = "1";
                var smsText = "";
                try
                {
                    smsAttr = sharedOrlocalGalveViaIniFileManager.Read("NOTENUMBERS", "SMS");
                }
                catch (Exception ex)
                {
                }

                switch (smsAttr)
                {
                    case "":
                        smsText = "";
                        break;
                    case "T1":
                        smsText = orderToSend.BillingTel1.TrimEnd(null);
                        break;
                    case "T2":
                        smsText = orderToSend.BillingTel2.TrimEnd(null);
                        break;
                    case "T3":
                        smsText = orderToSend.BillingTel3.TrimEnd(null);
                        break;
                    case "M":
                        smsText = orderToSend.BillingMobile.TrimEnd(null);
                        break;
                }

                if (settings.SMSNo != "") sw.WriteLine("<val n=\"sms\">" + XmlText(settings.SMSNo.Replace("&", "")) + "</val>");

                // A receiver partner block is written when settings.parid is set. palletregno
                // comes from palletRegNoRec and is added only when that is non-empty.
                if (!string.IsNullOrEmpty(settings.parid))
                {
                    sw.WriteLine("<partner parid=\"" + settings.parid + "\">");
                    if (!string.IsNullOrEmpty(settings.palletRegNoRec))
                        sw.WriteLine("<val n=\"palletregno\">" + settings.palletRegNoRec.Replace("&", "") + "</val>");
                    sw.WriteLine("</partner>");
                }

                // Special addons with Place "receiver" become plain val lines. Name and Value are
                // written as they are, without XmlText.
                var specAddOns =
                    settings.SpecialAddons.Where(addon => addon.Place.Equals("receiver"));

                foreach (var specAdd in specAddOns)
                    sw.WriteLine("<val n=\"" + specAdd.Name + "\">" + specAdd.Value + "</val>");

                sw.WriteLine("</receiver>");

                // The special-addon XML is searched for Special elements whose trimmed LevSatt
                // equals WayOfDeliveryUnifaun, read before the ASPO to ASPOC change below. Each
                // one with ReceiverReturnTo writes a sender with id DocumentType + order number +
                // "1", so "O1234" gives "O12341". Exceptions here are logged and writing goes on.
                var hasReturnTo = false;
                try
                {
                    var specialAddons = SpecialAddons();
                    if (specialAddons.IsNotEmpty())
                    {

                    var doc = specialAddons.Value();
                    var specials = doc.Root.Elements("Special")
                            .Where(s => s.Attribute("LevSatt").Value.Trim().Equals(orderToSend.WayOfDeliveryUnifaun));
                        
                      if (specials != null && specials.Count() > 0)
                        {
                            foreach (var e in specials)
                            {
                                if (e.Element("ReceiverReturnTo") != null)
                                {
                                    hasReturnTo = true;
                                    sw.WriteLine("<sender sndid=\"" + orderToSend.DocumentType +
                                                 orderToSend.VismaOrderNo.ToString() + "1\">");
                                    sw.WriteLine("<val n=\"name\">" + e.Element("ReceiverReturnTo").Element("Name").Value
                                        .Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"address1\">" + e.Element("ReceiverReturnTo")
                                        .Element("Address1").Value.Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"address2\">" + e.Element("ReceiverReturnTo")
                                        .Element("Address2").Value.Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"zipcode\">" + e.Element("ReceiverReturnTo")
                                        .Element("ZipCode").Value.Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"city\">" + e.Element("ReceiverReturnTo").Element("City").Value
                                        .Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"country\">" + e.Element("ReceiverReturnTo")
                                        .Element("Country").Value.Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"phone\">" + e.Element("ReceiverReturnTo")
                                        .Element("Phone").Value.Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"email\">" + e.Element("ReceiverReturnTo").Element("Email")
                                        .Value.Replace("&", "") + "</val>");
                                    sw.WriteLine("<val n=\"sms\">" + e.Element("ReceiverReturnTo").Element("SMS")
                                        .Value.Replace("&", "") + "</val>");
                                    sw.WriteLine("</sender>");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }

                // A sender block with sender.SenderId is written when sender-level special addons
                // exist or parid is set. Its partner adds custno and palletRegNoSend.
                specAddOns =
                    settings.SpecialAddons.Where(addon => addon.Place.Equals("sender"));
                if (specAddOns.Count() > 0 || !string.IsNullOrEmpty(settings.parid))
                {
                    sw.WriteLine("<sender sndid=\"" + sender.SenderId + "\">");
                    if (!string.IsNullOrEmpty(settings.parid))
                    {
                        sw.WriteLine("<partner parid=\"" + settings.parid.Replace("&", "") + "\">");
                        sw.WriteLine("<val n=\"custno\">" + settings.custno.Replace("&", "") + "</val>");
                        sw.WriteLine("<val n=\"palletregno\">" + settings.palletRegNoSend.Replace("&", "") + "</val>");
                        sw.WriteLine("</partner>");
                    }

                    if (specAddOns.Count() > 0)
                        foreach (var specAdd in specAddOns)
                            sw.WriteLine("<val n=\"" + specAdd.Name + "\">" + specAdd.Value + "</val>");

                    sw.WriteLine("</sender>");
                }

                sw.WriteLine("<shipment orderno=\"" + orderToSend.DocumentType + orderToSend.VismaOrderNo.ToString() +
                             "\">");
                sw.WriteLine("<val n=\"from\">" + sender.SenderId + "</val>");
                sw.WriteLine("<val n=\"to\">" + orderToSend.DocumentType + orderToSend.VismaOrderNo.ToString() +
                             "</val>");

                // returnto points at the return sender written above, using the same id with the
                // trailing "1".
                if (hasReturnTo)
                    sw.WriteLine("<val n=\"returnto\">" + orderToSend.DocumentType +
                                 orderToSend.VismaOrderNo.ToString() + "1</val>");

                // A non-empty settings.Reference replaces the default reference of document type
                // and order number.
                if (settings.Reference != "")
                    sw.WriteLine("<val n=\"reference\">" + XmlText(settings.Reference) + "</val>");
                else
                    sw.WriteLine("<val n=\"reference\">" + orderToSend.DocumentType +
                                 orderToSend.VismaOrderNo.ToString() + "</val>");

                var useYourOrderNumber =
                    sharedOrlocalGalveViaIniFileManager.Read("MISC", "UseYourOrderNumber");
                
                if (useYourOrderNumber == "1")
                    sw.WriteLine("<val n=\"rcvreference\">" + XmlText(orderToSend.YourOrderNumber.ToString()) + "</val>");
                // The date picker's Visible state decides whether a shipdate is sent. Its date is
                // written as a short date string in the current culture.
                if (settings.dtpPackInAdvance.Visible)
                {
                    sw.WriteLine("<val n=\"shipdate\">" + settings.dtpPackInAdvance.Value.ToShortDateString() +
                                 "</val>");
                }

                if (settings.LevInfo1 != "")
                    sw.WriteLine("<val n=\"freetext1\">" + XmlText(settings.LevInfo1) + "</val>");
                if (settings.LevInfo2 != "")
                    sw.WriteLine("<val n=\"freetext2\">" + XmlText(settings.LevInfo2) + "</val>");
                // Terms comes from settings here. On the quick path, termcode comes from the
                // Villkor kolli setting.
                if (settings.Terms != "")
                    sw.WriteLine("<val n=\"termcode\">" + settings.Terms + "</val>");

                // Wraps the order's KolliSetting in an Option, flattens its SettingsList and keeps
                // only HaemtSt entries. ks.IsUse decides use here, where the quick path compares
                // Use with "True". The 0, 1 and 2 mapping to freeText1 to freeText3 is the same.
                var kollisettings =
                    Option<KolliSetting>.WithValue(orderToSend.KolliSetting).ToList().FlatMap(
                            kolliSetting => kolliSetting.SettingsList)
                        .Filter(kSetting => kSetting.SettingCode == "HaemtSt");
                foreach (var ks in kollisettings)
                {
                    if (ks.IsUse && GalveViaUtils.IsNotEmpty(ks.DefaultValue))
                    {
                        switch (ks.DefaultValue)
                        {
                            case "0":
                                sw.WriteLine("<val n=\"agentto\">" + XmlText(orderToSend.freeText1) + "</val>");
                                break;
                            case "1":
                                sw.WriteLine("<val n=\"agentto\">" + XmlText(orderToSend.freeText2) + "</val>");
                                break;
                            case "2":
                                sw.WriteLine("<val n=\"agentto\">" + XmlText(orderToSend.freeText3) + "</val>");
                                break;
                        }
                    }
                }

                // Same service-id rule as the quick path: ASPO becomes ASPOC under PF or COD
                // terms, and an empty Unifaun code falls back to WayOfDeliveryVisma.
                if (orderToSend.WayOfDeliveryUnifaun != "" && orderToSend.WayOfDeliveryUnifaun != null)
                {
                    if (orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                        orderToSend.PaymentTermsCode.TrimEnd(null) == "COD")
                    {
                        if (orderToSend.WayOfDeliveryUnifaun == "ASPO")
                            sw.WriteLine("<service srvid=\"ASPOC\">");
                        else
                            sw.WriteLine("<service srvid=\"" + orderToSend.WayOfDeliveryUnifaun + "\">");
                    }
                    else
                    {
                        sw.WriteLine("<service srvid=\"" + orderToSend.WayOfDeliveryUnifaun + "\">");
                    }
                }
                else
                {
                    sw.WriteLine("<service srvid=\"" + orderToSend.WayOfDeliveryVisma + "\">");
                }

                // nondelivery is taken from the exact combo box text. Any other text, including
                // empty, writes no nondelivery line.
                if (settings.cmbNonDelivered.Text == "Återsänds omedelbart till mig.")
                    sw.WriteLine("<val n=\"nondelivery\">return</val>");

                if (settings.cmbNonDelivered.Text == "Överlåt till Posten i adresslandet.")
                    sw.WriteLine("<val n=\"nondelivery\">abandon</val>");


                // Only service-level special addons with an empty Service go here. Those tied to a
                // named service are written inside that service's addon below.
                specAddOns =
                    settings.SpecialAddons.Where(addon => addon.Place.Equals("service") && addon.Service.Equals(""));
                foreach (var specAdd in specAddOns)
                    sw.WriteLine("<val n=\"" + specAdd.Name + "\">" + specAdd.Value + "</val>");


                var noteChoiceCode = "";
                var noteChoiceType = "";


                // isCodNoteService marks the service codes whose note choice goes into the COD
                // addon as misctype instead of a separate addon. ASPO counts only under PF or COD
                // terms. It is computed before ASPO becomes ASPOC, and both values give true in
                // that case.
                var isCodNoteService = false;
                switch (orderToSend.WayOfDeliveryUnifaun)
                {
                    case "ASPOC":
                        isCodNoteService = true;
                        break;
                    case "ASPO":
                        if ((orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                             orderToSend.PaymentTermsCode.TrimEnd(null) == "COD") &&
                            orderToSend.WayOfDeliveryUnifaun == "ASPO")
                            isCodNoteService = true;
                        break;
                    case "ASU":
                        isCodNoteService = true;
                        break;
                    case "APL":
                        isCodNoteService = true;
                        break;
                    case "AEX":
                        isCodNoteService = true;
                        break;
                    case "ASWS2":
                        isCodNoteService = true;
                        break;
                    case "ASWP2":
                        isCodNoteService = true;
                        break;
                    case "ASP2":
                        isCodNoteService = true;
                        break;
                    case "BBU":
                        isCodNoteService = true;
                        break;
                    case "BCF":
                        isCodNoteService = true;
                        break;
                    case "BCS":
                        isCodNoteService = true;
                        break;
                    case "BCSI":
                        isCodNoteService = true;
                        break;
                    case "BDI":
                        isCodNoteService = true;
                        break;
                    case "BHP":
                        isCodNoteService = true;
                        break;
                    case "BLP":
                        isCodNoteService = true;
                        break;
                    case "BPA":
                        isCodNoteService = true;
                        break;
                    case "BPALL":
                        isCodNoteService = true;
                        break;
                    case "BPHDAG":
                        isCodNoteService = true;
                        break;
                    case "BPHDAP":
                        isCodNoteService = true;
                        break;
                    case "BPHKAP":
                        isCodNoteService = true;
                        break;
                    case "BPOEP":
                        isCodNoteService = true;
                        break;
                    case "BPTJP":
                        isCodNoteService = true;
                        break;
                    case "SBTLNOSG":
                        isCodNoteService = true;
                        break;
                    default:
                        isCodNoteService = false;
                        break;
                }

                var myServiceTemps = myServices.Filter(n => n.UniCode == orderToSend.WayOfDeliveryUnifaun);
                var hasService = myServiceTemps != null;
                if (myServiceTemps.Count() == 0) hasService = false;

                if (hasService)
                {
                    var myServiceTemp = myServiceTemps.First();
                    if (myServiceTemp.NoteInfo != null && myServiceTemp.NoteInfo.NoteChoiceList != null)
                    {
                        var noteChoices = myServiceTemp.NoteInfo.NoteChoiceList;
                        if (noteChoices != null && noteChoices.Length != 0)
                        {
                            // As on the quick path, this change to ASPOC happens only when a
                            // matching service has note choices. It affects the later note and
                            // RPAY checks and the caller's order object.
                            if (orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                                orderToSend.PaymentTermsCode.TrimEnd(null) == "COD")
                                if (orderToSend.WayOfDeliveryUnifaun == "ASPO")
                                    orderToSend.WayOfDeliveryUnifaun = "ASPOC";

                            if (noteChoices.Length == 1)
                            {
                                var noteChoiceFlag = false;
                                var noteChoice = noteChoices[0];
                                if (noteChoice != null)
                                {
                                    var unicode = noteChoice.UniCode.ToLower();
                                    switch (noteChoice.Type)
                                    {
                                        case "Telefon":
                                            if (telText != "" && noteChoice.UseCode == "True") noteChoiceFlag = true;
                                            break;
                                        case "Sms":
                                            // The single-choice SMS test checks smsText, the
                                            // billing number picked by NOTENUMBERS/SMS, and not
                                            // settings.SMSNo. It also accepts a "467" prefix, so
                                            // "46701234567" passes. The length test keeps every
                                            // Substring in range.
                                            if (smsText != "" && noteChoice.UseCode == "True" && smsText.Length >= 10 &&
                                                (smsText.Substring(0, 2) == "07" || smsText.Substring(0, 4) == "+467" ||
                                                 smsText.Substring(0, 5) == "+46 7" || smsText.Substring(0, 3) == "467"))
                                                noteChoiceFlag = true;
                                            break;
                                        case "E-post":
                                            if (settings.Epost != "" && noteChoice.UseCode == "True")
                                                noteChoiceFlag = true;
                                            break;
                                        case "Fax":
                                            if (orderToSend.BillingFax != "" && noteChoice.UseCode == "True") noteChoiceFlag = true;
                                            break;
                                        case "Brev":
                                            if (noteChoice.UseCode == "True") noteChoiceFlag = true;
                                            break;
                                    }
                                }

                                // When the NoNotification check box is ticked, no note addon is
                                // written and noteChoiceCode stays empty, so the COD addon gets no
                                // misctype.
                                if (noteChoiceFlag && !settings.NoNotification.Checked)

                                {
                                    // Under PF or COD on a service in the COD note list, the
                                    // choice is only stored for the COD addon. On ASPO or ASPOR,
                                    // Sms, E-post or Brev write a full addon using settings.SMSNo
                                    // or settings.Epost. Any other service gets an empty addon.
                                    if ((orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                                         orderToSend.PaymentTermsCode.TrimEnd(null) == "COD") && isCodNoteService)
                                    {
                                        noteChoiceCode = noteChoice.UniCode.ToLower();
                                        noteChoiceType = noteChoice.Type;
                                    }
                                    else if (orderToSend.WayOfDeliveryUnifaun == "ASPO" ||
                                             orderToSend.WayOfDeliveryUnifaun == "ASPOR")
                                        switch (noteChoice.Type)
                                        {
                                            case "Sms":
                                                sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                             "\">");
                                                sw.WriteLine("<val n=\"misctype\">sms</val>");
                                                sw.WriteLine("<val n=\"misc\">" + XmlText(settings.SMSNo) + "</val>");
                                                sw.WriteLine("</addon>");
                                                break;
                                            case "E-post":
                                                sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                             "\">");
                                                sw.WriteLine("<val n=\"misctype\">email</val>");
                                                sw.WriteLine("<val n=\"misc\">" + XmlText(settings.Epost) + "</val>");
                                                sw.WriteLine("</addon>");
                                                break;
                                            case "Brev":
                                                sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                             "\">");
                                                sw.WriteLine("<val n=\"misctype\">letter</val>");
                                                sw.WriteLine("</addon>");
                                                break;
                                        }
                                    else
                                        sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() + "\"/>");
                                }
                            }
                            else
                            {
                                // Sorted in place by ascending Prio, so the lowest Prio is tried
                                // first, as on the quick path.
                                Array.Sort(noteChoices,
                                    (NoteChoice choice1, NoteChoice choice2) => choice1.Prio.CompareTo(choice2.Prio));

                                var noteDone = false;
                                var anyChoice = false;

                                // The sort and the priority rule are the same as in the quick
                                // path. anyChoice is reset for each choice, so a choice counts
                                // only if its own condition holds.
                                if (noteChoices != null)
                                {
                                    foreach (var noteChoice in noteChoices)
                                    {
                                        anyChoice = false;
                                        var unicode = noteChoice.UniCode.ToLower();
                                        switch (noteChoice.Type)
                                        {
                                            case "Telefon":
                                                if (telText != "" && noteChoice.UseCode == "True")
                                                    anyChoice = true;
                                                break;
                                            case "Sms":
                                                // In the multi-choice loop the SMS test uses
                                                // settings.SMSNo. The Swedish prefix check, with
                                                // "467" allowed, applies only when
                                                // BillingCountryCode is "SE". Other countries accept
                                                // any non-empty number.
                                                if (settings.SMSNo != "" && noteChoice.UseCode == "True")
                                                {
                                                    if (orderToSend.BillingCountryCode == "SE")
                                                    {
                                                        if (settings.SMSNo.Length >= 10 &&
                                                            (settings.SMSNo.Substring(0, 2) == "07" ||
                                                             settings.SMSNo.Substring(0, 4) == "+467" ||
                                                             settings.SMSNo.Substring(0, 5) == "+46 7" ||
                                                             settings.SMSNo.Substring(0, 3) == "467"))
                                                            anyChoice = true;
                                                    }
                                                    else
                                                    {
                                                        anyChoice = true;
                                                    }
                                                }

                                                break;
                                            case "E-post":
                                                if (settings.Epost != "" && noteChoice.UseCode == "True")
                                                    anyChoice = true;
                                                break;
                                            case "Fax":
                                                if (orderToSend.BillingFax != "" && noteChoice.UseCode == "True")
                                                    anyChoice = true;
                                                break;
                                            case "Brev":
                                                if (noteChoice.UseCode == "True") anyChoice = true;
                                                break;
                                        }

                                        if (anyChoice && !settings.NoNotification.Checked)
                                        {
                                            if ((orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                                                 orderToSend.PaymentTermsCode.TrimEnd(null) == "COD") && isCodNoteService)
                                            {
                                                noteChoiceCode = noteChoice.UniCode.ToLower();
                                                noteChoiceType = noteChoice.Type;
                                                break;
                                            }

                                            if (orderToSend.WayOfDeliveryUnifaun == "ASPO" ||
                                                orderToSend.WayOfDeliveryUnifaun == "ASPOR")
                                                switch (noteChoice.Type)
                                                {
                                                    case "Sms":
                                                        sw.WriteLine("<addon adnid=\"" +
                                                                     noteChoice.UniCode.ToLower() + "\">");
                                                        sw.WriteLine("<val n=\"misctype\">sms</val>");
                                                        sw.WriteLine("<val n=\"misc\">" + XmlText(settings.SMSNo) + "</val>");
                                                        sw.WriteLine("</addon>");
                                                        noteDone = true;
                                                        break;
                                                    case "E-post":
                                                        sw.WriteLine("<addon adnid=\"" +
                                                                     noteChoice.UniCode.ToLower() + "\">");
                                                        sw.WriteLine("<val n=\"misctype\">email</val>");
                                                        sw.WriteLine("<val n=\"misc\">" + XmlText(settings.Epost) + "</val>");
                                                        sw.WriteLine("</addon>");
                                                        noteDone = true;
                                                        break;
                                                    case "Brev":
                                                        sw.WriteLine("<addon adnid=\"" +
                                                                     noteChoice.UniCode.ToLower() + "\">");
                                                        sw.WriteLine("<val n=\"misctype\">letter</val>");
                                                        sw.WriteLine("</addon>");
                                                        noteDone = true;
                                                        break;
                                                }
                                            else if (orderToSend.WayOfDeliveryUnifaun == "BHP")
                                            {
                                                sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                             "\">");
                                                sw.WriteLine("<val n=\"text3\">" + XmlText(settings.SMSNo) + " </val>");
                                                sw.WriteLine("</addon>");
                                                noteDone = true;
                                            }
                                            else if (orderToSend.WayOfDeliveryUnifaun == "PUA" &&
                                                     Properties.Settings.Default.CustomerUnique == "rehab")
                                            {
                                                sw.WriteLine("<addon adnid=\"NOTSMS\">");
                                                sw.WriteLine("<val n=\"misc\">" + XmlText(settings.SMSNo) + "</val>");
                                                sw.WriteLine("</addon>");
                                                noteDone = true;
                                            }
                                            else
                                            {
                                                sw.WriteLine("<addon adnid=\"" + noteChoice.UniCode.ToLower() +
                                                             "\"/>");
                                                break;
                                            }
                                        }

                                        if (noteDone) break;
                                    }
                                }
                            }
                        }
                    }
                }

                if (orderToSend.PaymentTermsCode.TrimEnd(null) == "PF" ||
                    orderToSend.PaymentTermsCode.TrimEnd(null) == "COD")
                {
                    sw.WriteLine("<addon adnid=\"COD\">");
                    // When settings.Register is "4" and MISC/CODReadTotalFrom is "Balance", the
                    // COD amount is the order's Balance. In every other case it is OrderTotal.
                    if (settings.Register == "4")
                    {
                        var codReadTotalFrom =
                            sharedOrlocalGalveViaIniFileManager.Read("MISC", "CODReadTotalFrom");
                        if (codReadTotalFrom == "Balance")
                            sw.WriteLine("<val n=\"amount\">" + orderToSend.Balance.ToString() + "</val>");
                        else
                            sw.WriteLine("<val n=\"amount\">" + orderToSend.OrderTotal.ToString() + "</val>");
                    }
                    else
                    {
                        sw.WriteLine("<val n=\"amount\">" + orderToSend.OrderTotal.ToString() + "</val>");
                    }

                    var documentType = orderToSend.DocumentType;
                    var reference = orderToSend.VismaOrderNo.ToString();
                    // Same reference rules as the quick path. Here OcrNr assigns Ocr directly
                    // without ToString.
                    if (documentType == "O")
                        switch (sharedOrlocalGalveViaIniFileManager.Read("COD", "Order"))
                        {
                            case "ONr":
                                reference = orderToSend.VismaOrderNo.ToString();
                                break;
                            case "ONrCNr":
                                reference = orderToSend.VismaOrderNo + orderToSend.CustomerNo;
                                break;
                        }

                    if (documentType == "F")
                        switch (sharedOrlocalGalveViaIniFileManager.Read("COD", "Faktura"))
                        {
                            case "INr":
                                reference = orderToSend.VismaOrderNo.ToString();
                                break;
                            case "INrCNr":
                                reference = orderToSend.VismaOrderNo + orderToSend.CustomerNo;
                                break;
                            case "OcrNr":
                                reference = orderToSend.Ocr;
                                break;
                        }

                    sw.WriteLine("<val n=\"reference\">" + XmlText(reference) + "</val>");

                    // misctype is added when the service is in the COD note list and a choice was
                    // stored. Sms and E-post take their values from settings, and Telefon or Fax
                    // add nothing.
                    if (isCodNoteService && noteChoiceCode != "")
                        switch (noteChoiceType)
                        {
                            case "Sms":
                                sw.WriteLine("<val n=\"misctype\">sms</val>");
                                sw.WriteLine("<val n=\"misc\">" + XmlText(settings.SMSNo) + "</val>");
                                break;
                            case "E-post":
                                sw.WriteLine("<val n=\"misctype\">email</val>");
                                sw.WriteLine("<val n=\"misc\">" + XmlText(settings.Epost) + "</val>");
                                break;
                            case "Brev":
                                sw.WriteLine("<val n=\"misctype\">letter</val>");
                                break;
                        }

                    sw.WriteLine("</addon>");
                }

                // Same RPAY rule as the quick path, matched against the Unifaun code after any
                // ASPO to ASPOC change.
                AppFilesUtils.ReceiverFreights().ForEach(receiverFreight =>
                {
                    if (receiverFreight.VismaCustNo == orderToSend.CustomerNo &&
                        receiverFreight.UniLevCode == orderToSend.WayOfDeliveryUnifaun)
                    {
                        sw.WriteLine("<addon adnid=\"RPAY\">");
                        sw.WriteLine("<val n=\"custno\">" + receiverFreight.SpedCustNo + "</val>");
                        sw.WriteLine("</addon>");
                    }
                });

                // Each ticked check box adds its own empty addon: retnext, spxl, spbag and dng.
                // Any combination can appear.
                if (settings.ProlongLay.Checked)
                    sw.WriteLine("<addon adnid=\"retnext\"/>");

                if (settings.Skrymme.Checked)
                    sw.WriteLine("<addon adnid=\"spxl\"/>");
                if (settings.BagOnDoor.Checked)
                    sw.WriteLine("<addon adnid=\"spbag\"/>");

                if (settings.DangerousGoods.Checked)
                    sw.WriteLine("<addon adnid=\"dng\"/>");
                // The booking block always has pickupbooking yes, the pickup date and pickuptext1.
                // The from and to times are added only when they are not blank.
                if (settings.Booking)
                {
                    sw.WriteLine("<booking>");
                    sw.WriteLine("<val n=\"pickupbooking\">yes</val>");
                    sw.WriteLine("<val n=\"pickupdate\">" + settings.PickupDate + "</val>");
                    if (!string.IsNullOrWhiteSpace(settings.pickupTimeFom))
                        sw.WriteLine("<val n=\"pickuptimefrom\">" + settings.pickupTimeFom + "</val>");
                    if (!string.IsNullOrWhiteSpace(settings.pickupTimeTom))
                        sw.WriteLine("<val n=\"pickuptimeto\">" + settings.pickupTimeTom + "</val>");
                    sw.WriteLine("<val n=\"pickuptext1\">" + XmlText(settings.pickupText) + "</val>");
                    sw.WriteLine("</booking>");
                }

                // When UseAddon is set, each id in serviceAddons opens an addon. It holds every
                // special addon whose Service equals that id, whatever its Place.
                if (settings.UseAddon)
                    foreach (var servAdd in settings.serviceAddons)
                    {
                        sw.WriteLine("<addon adnid=\"" + servAdd + "\">");

                        var serviceSpecAddOns =
                            settings.SpecialAddons.Where(addon => addon.Service.Equals(servAdd));

                        foreach (var specAdd in serviceSpecAddOns)
                            sw.WriteLine("<val n=\"" + specAdd.Name + "\">" + specAdd.Value + "</val>");

                        sw.WriteLine("</addon>");
                    }

                sw.WriteLine("</service>");

                // One container is written per Kollis entry, and KolliChoice decides whether it
                // measures totals. An empty NumOfKolli becomes copies 1. Empty fields are left
                // out, and only marking and contents go through XmlText.
                foreach (var kolli in settings.Kollis)
                {
                    if (settings.KolliChoice.Text == "Totalt för alla kolli")
                        sw.WriteLine("<container type=\"parcel\" measure=\"totals\">");

                    if (settings.KolliChoice.Text == "Per kolli" || settings.KolliChoice.Text == "")
                        sw.WriteLine("<container type=\"parcel\">");

                    if (kolli.NumOfKolli == "")
                        sw.WriteLine("<val n=\"copies\">1</val>");
                    else
                        sw.WriteLine("<val n=\"copies\">" + kolli.NumOfKolli + "</val>");


                    if (kolli.GoodsMark != "")
                        sw.WriteLine("<val n=\"marking\">" + XmlText(kolli.GoodsMark) + "</val>");
                    if (kolli.Weight != "")
                        sw.WriteLine("<val n=\"weight\">" + kolli.Weight + "</val>");
                    if (kolli.Volume != "")
                        sw.WriteLine("<val n=\"volume\">" + kolli.Volume + "</val>");
                    if (kolli.Length != "")
                        sw.WriteLine("<val n=\"length\">" + kolli.Length + "</val>");
                    if (kolli.Width != "")
                        sw.WriteLine("<val n=\"width\">" + kolli.Width + "</val>");
                    if (kolli.Height != "")
                        sw.WriteLine("<val n=\"height\">" + kolli.Height + "</val>");
                    if (kolli.Area != "")
                        sw.WriteLine("<val n=\"area\">" + kolli.Area + "</val>");
                    if (kolli.Content != "")
                        sw.WriteLine("<val n=\"contents\">" + XmlText(kolli.Content) + "</val>");
                    if (kolli.Kollislag != "")
                        sw.WriteLine("<val n=\"packagecode\">" + kolli.Kollislag + "</val>");

                    sw.WriteLine("</container>");
                }

                // The pre-note here depends on the UseUnifaunPreNote check box and a non-empty
                // settings.Epost, not on the UniPreNote kolli setting. The fixed from and bcc rule
                // and the mail text are as on the quick path.
                if (settings.UseUnifaunPreNote.Checked && settings.Epost != null && settings.Epost != "")
                {
                    sw.WriteLine("<ufonline>");
                    sw.WriteLine("<option optid=\"enot\">");
                    if (Properties.Settings.Default.CustomerUnique == "Zentavik" &&
                        !string.IsNullOrWhiteSpace(orderToSend.CustomerRemark2))
                    {
                        sw.WriteLine("<val n=\"from\">warehouse@shipper.example</val>");
                        sw.WriteLine("<val n=\"bcc\">" + XmlText(orderToSend.CustomerRemark2.Trim()) + "</val>");
                    }

                    var mailTextTxt = AppFilesUtils.MailTextTxt();
                    if (mailTextTxt.Exists())
                    {
                        var mailText = mailTextTxt.Content();
                        if (GalveViaUtils.IsNotEmpty(mailText))
                            sw.WriteLine("<val n=\"message\">" + mailText + "</val>");
                    }

                    sw.WriteLine("</option>");
                    sw.WriteLine("</ufonline>");
                }

                if (!string.IsNullOrEmpty(settings.europallets))
                    sw.WriteLine("<val n=\"eurpallets\">" + settings.europallets + "</val>");

                var shipmentSpecAddOns =
                    settings.SpecialAddons.Where(addon => addon.Place.Equals("shipment"));

                foreach (var specAdd in shipmentSpecAddOns)
                    sw.WriteLine("<val n=\"" + specAdd.Name + "\">" + specAdd.Value + "</val>");

                // The customs declaration is written only when the customs data has a
                // DocumentType. The currency is fixed to SEK and the source country to SE, with
                // one line. impexptype defaults to OTHER and the value to zero. quantity parses
                // settings.NumOfKolli with 1 as the fallback argument.
                if (nShiftCustomsData.DocumentType.IsNotEmpty())
                {
                    sw.WriteLine("<customsdeclaration documents =\"" +
                                 nShiftCustomsData.DocumentType.Value().ToString() + "\">");
                    sw.WriteLine("<val n=\"customsunit\">SEK</val>");
                    sw.WriteLine("<val n=\"impexptype\">" + nShiftCustomsData.ImportExportType
                        .Or(CustomsImportExportType.OTHER).ToString() + "</val>");
                    sw.WriteLine("<val n=\"senderorgno\">" + sender.OrgNo + "</val>");
                    sw.WriteLine("<line>");
                    sw.WriteLine("<val n=\"quantity\">" +
                                 ParseUtils.ParseInt(settings.NumOfKolli, 1).ToString() + "</val>");
                    sw.WriteLine("<val n=\"netweight\">" + nShiftCustomsData.TotalWeigth().ToString() +
                                 "</val>");
                    sw.WriteLine("<val n=\"customsvalue\">" +
                                 nShiftCustomsData.Value.Or(decimal.Zero).ToString() + "</val>");
                    sw.WriteLine("<val n=\"contents\"></val>");
                    sw.WriteLine("<val n=\"sourcecountry\">SE</val>");
                    sw.WriteLine("</line>");
                    sw.WriteLine("</customsdeclaration>");
                }

                sw.WriteLine("</shipment>");


                sw.WriteLine("</unifaunimport>");

                sw.Close();
            }
            catch (Exception ex)
            {
                // A partly written file is closed and removed, so nShift does not pick it up.
                if (sw != null)
                {
                    sw.Close();
                    System.IO.File.Delete(UnifaunFile);
                }
                // The stack trace is built with file information so the error text can add the
                // line of the top frame after " Rad: ". Without debug symbols, GetFileLineNumber
                // returns 0.
                var st = new System.Diagnostics.StackTrace(ex, true);
                errorOut.ErrorCode = 1;
                errorOut.ErrorText = ex.Message + " " + ex.InnerException + " Rad: " +
                                     st.GetFrame(0).GetFileLineNumber();
                return errorOut;
            }

            errorOut.ErrorCode = 0;
            return errorOut;
        }

        /// <summary>
        /// Moves a file into the Arkiv subfolder of PATH/ReportFilePath under its own name. An
        /// existing file there is deleted first, because File.Move fails when the target exists. A
        /// missing source file counts as success. Creating the folder happens before the try block,
        /// so a failure there is thrown to the caller instead of returned as ErrorCode 1.
        /// </summary>
        private static ErrorClass PutFileInArchive(string fileName)
        {
            var errorOut = new ErrorClass();

            // Check if directory exists
            IniFileManager iniFileManager =
                AppFilesUtils.LocalGalveViaIniFileManager();
            var path = iniFileManager.Read("PATH", "ReportFilePath");
            var archivePath = path + "\\Arkiv";
            if (!System.IO.Directory.Exists(archivePath)) System.IO.Directory.CreateDirectory(archivePath);


            var destFile = archivePath + "\\" + System.IO.Path.GetFileName(fileName);

            try
            {
                if (System.IO.File.Exists(fileName))
                {
                    if (System.IO.File.Exists(destFile)) System.IO.File.Delete(destFile);

                    System.IO.File.Move(fileName, destFile);
                }
            }
            catch (Exception ex)
            {
                errorOut.ErrorCode = 1;
                errorOut.ErrorText = ex.Message;
                return errorOut;
            }

            errorOut.ErrorCode = 0;
            return errorOut;
        }

        /// <summary>
        /// Loads the special-addon XML file named by AppFilesUtils as an optional XDocument. The
        /// return-to step above tests IsNotEmpty before using it.
        /// </summary>
        static Option<System.Xml.Linq.XDocument> SpecialAddons()
        {
            return Xml.FromFile(AppFilesUtils.SpecialAddonsXml()).ToXDocument().ToOption();
        }

        /// <summary>
        /// SecurityElement.Escape turns &lt;, &gt;, &amp;, " and ' into XML entities, so
        /// "&lt;A&gt;" becomes "&amp;lt;A&amp;gt;". Non-string values go through ToString first.
        /// null stays null, and string concatenation then adds nothing.
        /// </summary>
        private static string XmlText(object value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// The report folder comes from PATH/ReportFilePath in the local ini, the same folder that
        /// PutFileInArchive uses as the parent of Arkiv.
        /// </summary>
        public static SList<NShiftExportFile> ReadExportFiles()
        {
            var galveViaIniFileManager = AppFilesUtils.LocalGalveViaIniFileManager();
            var reportFileDirectory =
                SFile.Open(galveViaIniFileManager.Read("PATH", "ReportFilePath"));

            return ReadExportFiles(reportFileDirectory);
        }

        /// <summary>
        /// A path that is not a directory gives an empty list. Otherwise only children whose names
        /// end in ".txt" are read, with a case-sensitive match, and the number found is logged
        /// before parsing.
        /// </summary>
        protected static SList<NShiftExportFile> ReadExportFiles(SFile reportFileDirectory)
        {
            if (reportFileDirectory.IsDirectory())
            {
                var reportFiles = reportFileDirectory.Children().Filter(reportFile => reportFile.Name.EndsWith(".txt"));
                Log.Info(String.Format("Found {0} nShift files", reportFiles.Count()));
                return reportFiles.Map(ToExportFile);
            }

            return SList<NShiftExportFile>.Empty();
        }

        /// <summary>
        /// The ErrorClass from PutFileInArchive is not checked, so the same export file object is
        /// returned whether or not the move worked.
        /// </summary>
        public static NShiftExportFile ArchiveExportFile(NShiftExportFile nShiftExportFile)
        {
            PutFileInArchive(nShiftExportFile.File.fullPath);
            return nShiftExportFile;
        }

        private static NShiftExportFile ToExportFile(SFile reportFile)
        {
            return NShiftExportFile.Create(reportFile, ReportModels(reportFile));
        }

        /// <summary>
        /// Starts the line-by-line recursion with an empty model list.
        /// </summary>
        private static SList<ReportModel> ReportModels(SFile reportFile)
        {
            return ReportModels(reportFile.Lines(), SList<ReportModel>.Empty());
        }

        private static SList<ReportModel> ReportModels(SList<string> reportLines, SList<ReportModel> reportModels)
        {
            return ReportModels(reportLines.HeadOption(), reportLines.Tail(), reportModels);
        }

        /// <summary>
        /// Each call handles the head line and recurses on the tail, so nesting depth grows with
        /// the number of lines. A line that does not parse is skipped. A parsed line is merged into
        /// the models gathered so far, and an empty head ends the recursion.
        /// </summary>
        private static SList<ReportModel> ReportModels(Option<string> reportLine, SList<string> reportLines,
            SList<ReportModel> reportModels)
        {
            if (reportLine.IsEmpty())
            {
                return reportModels;
            }

            var reportModelOption = ReportModel(reportLine.Value());
            if (reportModelOption.IsEmpty())
            {
                return ReportModels(reportLines, reportModels);
            }

            return ReportModels(reportLines, Merge(reportModelOption.Value(), reportModels));
        }

        /// <summary>
        /// A model with the same OrderNumber absorbs the new one through its own Merge, and the
        /// list is returned unchanged. Several lines for one order therefore end up in one model.
        /// Only unseen order numbers are added.
        /// </summary>
        private static SList<ReportModel> Merge(
            ReportModel reportModel,
            SList<ReportModel> reportModels)
        {
            var foundReportModel = ReportModelByOrderNumber(reportModel.OrderNumber, reportModels);
            if (foundReportModel.IsNotEmpty())
            {
                foundReportModel.Value().Merge(reportModel);
                return reportModels;
            }

            return reportModels.Add(reportModel);
        }

        private static Option<ReportModel> ReportModelByOrderNumber(string orderNumber, SList<ReportModel> reportModels)
        {
            return reportModels.Find(reportModel => reportModel.OrderNumber == orderNumber);
        }

        /// <summary>
        /// A line counts only when its first part is non-empty. For example, "O 1234 ; 55 ; 77"
        /// gives register "O" and order number "1234". Kolli " 55 " and consignment " 77 " keep
        /// their spaces.
        /// </summary>
        private static Option<ReportModel> ReportModel(string reportLine)
        {
            // Parts of a report line "RegOrderNr ; Kollinr ; Brevnr"
            var mayBeRegister = Register(reportLine);
            var mayBeOrderNumber = OrderNumber(reportLine);
            var mayBeConsignmentAndKolliNumber = ConsignmentAndKolliNumber(reportLine);

            if (mayBeRegister.IsEmpty() || mayBeOrderNumber.IsEmpty() || mayBeConsignmentAndKolliNumber.IsEmpty())
            {
                return Option<ReportModel>.Empty();
            }

            return new ReportModel()
            {
                Register = mayBeRegister.Value(),
                OrderNumber = mayBeOrderNumber.Value(),
                ConsignmentAndKolliNumbers = SList<Enteties.ConsignmentAndKolliNumber>.WithValues(
                    mayBeConsignmentAndKolliNumber)
            }.ToOption<ReportModel>();
        }

        /// <summary>
        /// The register is the first character of the first part.
        /// </summary>
        private static Option<string> Register(string reportLine)
        {
            return RegisterAndOrderNumber(reportLine).Map(registerAndOrderNumber => registerAndOrderNumber.First().ToString());
        }

        /// <summary>
        /// The order number is everything after the first character, trimmed at both ends.
        /// </summary>
        private static Option<string> OrderNumber(string reportLine)
        {
            return RegisterAndOrderNumber(reportLine).Map((string registerAndOrderNumber) =>
            {
                return registerAndOrderNumber.Substring(1).Trim();
            });
        }

        private static ConsignmentAndKolliNumber ConsignmentAndKolliNumber(string reportLine)
        {
            return new ConsignmentAndKolliNumber()
            {
                // Parts of a report line "RegOrderNr ; Kollinr ; Brevnr"
                ConsignmentNumber = ConsignmentNumber(reportLine),
                KolliNumber = KolliNumber(reportLine)
            };
        }

        /// <summary>
        /// The consignment number is part 2 and the kolli number part 1, in line with the order of
        /// parts in a report line. Neither is trimmed.
        /// </summary>
        private static Option<string> ConsignmentNumber(string reportLine)
        {
            return ReportPart(2, reportLine);
        }

        private static Option<string> KolliNumber(string reportLine)
        {
            return ReportPart(1, reportLine);
        }

        /// <summary>
        /// Part 0 is kept only when GalveViaUtils.IsNotEmpty accepts it. Register and OrderNumber
        /// are both derived from it, so an empty first part rejects the whole line.
        /// </summary>
        private static Option<string> RegisterAndOrderNumber(string reportLine)
        {
            return ReportPart(0, reportLine).Filter(GalveViaUtils.IsNotEmpty);
        }

        private static Option<string> ReportPart(int index, string reportLine)
        {
            return ReportParts(reportLine).GetOption(index);
        }

        /// <summary>
        /// Splits on every semicolon and trims nothing. A line without a semicolon gives a single
        /// part.
        /// </summary>
        private static SList<string> ReportParts(string reportLine)
        {
            return SList<string>.WithValues(reportLine.Split(';'));
        }
    }
}
