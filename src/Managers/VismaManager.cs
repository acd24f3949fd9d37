/*
 * Reads order and invoice data from the Visma administration program through the ADK native API,
 * and writes parcel and shipping numbers back onto documents. Most single-record methods follow
 * one pattern: create a data handle for a register, usually set a sort order, write the key, call
 * AdkFind, confirm that the key read back equals the one requested, read or write fields through
 * fixed-width space-filled string buffers, and free the handle with AdkDeleteStruct before
 * returning. Results travel in ErrorClass: ErrorCode 1 marks a failure with a Swedish ErrorText,
 * and ReturnValue carries the payload that callers cast. Register "3" or "O" selects orders, and
 * "4" or "F" selects invoices. The static AdmSize, set by SetProgSize, turns on weight summing,
 * and only checkEdit opens and closes its own connection, through VismaConnectManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Systems.VismaAdministration.Model.Adk;

namespace GalveVia.Managers
{
    public static class VismaManager
    {
        /// <summary>
        /// Program size label shared by every method of this static class. It is empty until
        /// SetProgSize maps a known ADK size onto it. Both GetDocumentInfo overloads sum row
        /// weights only when it equals "ADMIN2000". A document read before SetProgSize has run, or
        /// under any other size, therefore reports TotalWeight 0.
        /// </summary>
        private static string AdmSize = "";

        /// <summary>
        /// Win32 loader import used by LoadLib to load the ADK library from an explicit folder.
        /// SetLastError lets a failure reason be read with Marshal.GetLastWin32Error, but LoadLib
        /// does not read it and discards the returned module handle.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr
        LoadLibrary(string lpFileName);

        private static HashSet<char> DefaultNonWordCharacters = new HashSet<char> { ';', ' ' };

        /// <summary>
        /// Answers whether an order with the given number exists. ErrorCode 0 with ReturnValue true
        /// or false is an answer, and ErrorCode 1 with ErrorText is a failed ADK step. On failures
        /// ReturnValue is left unset, so a caller must test ErrorCode before casting ReturnValue to
        /// bool, as checkEdit does.
        /// </summary>
        public static ErrorClass CheckIfOrderExist(double inDoucumentNo)
        {
            ErrorClass rc = new ErrorClass();

            int iHandle;
            Api.ADKERROR adkError;
            // The handle owns an ADK record buffer for the order register. Every exit path of this
            // method (error, no or yes) frees it with AdkDeleteStruct before returning, so the
            // caller has nothing to release.
            iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eOrder);
            // The sort order is set before the key so that AdkFind searches by order number. Field
            // 0 carries the document number both when the key is written and when the found record
            // is read back.
            adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eOrderNr);
            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid AdkSetSortOrder. Felkod: " + adkError.lRc;
                return rc;
            }
            adkError = Api.AdkSetDouble(iHandle, 0, inDoucumentNo);

            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid AdkSetDouble. Felkod: " + adkError.lRc;
                return rc;
            }
            // A nonzero result here splits two ways. Code 115 is answered as an ordinary no
            // (ErrorCode 0, ReturnValue false), while any other code is reported as a failure with
            // ErrorCode 1.
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                if (adkError.lRc == 115)
                {
                    adkError = Api.AdkDeleteStruct(iHandle);
                    rc.ErrorCode = 0;
                    rc.ReturnValue = false;
                    return rc;
                }
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid AdkSetDouble. Felkod: " + adkError.lRc;
                return rc;
            }
            // AdkFind can stop on a record other than the one requested, so the number read back
            // must equal the input exactly. For example, a request for 42 that positions on 43
            // answers false rather than true, still with ErrorCode 0.
            double foundDocumentNo = 0;
            adkError = Api.AdkGetDouble(iHandle, 0, ref foundDocumentNo);
            if (inDoucumentNo != foundDocumentNo)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 0;
                rc.ReturnValue = false;
                return rc;
            }
            adkError = Api.AdkDeleteStruct(iHandle);
            rc.ErrorCode = 0;
            rc.ReturnValue = true;
            return rc;
        }

        /// <summary>
        /// Invoice counterpart of CheckIfOrderExist: the same steps run against the invoice
        /// register sorted by invoice number, with the same result convention. ErrorCode 0 with
        /// true or false is an answer, ErrorCode 1 is a failure, and ReturnValue is unset on
        /// failures, so callers test ErrorCode before casting.
        /// </summary>
        public static ErrorClass CheckIfInvoiceExist(double inDoucumentNo)
        {
            ErrorClass rc = new ErrorClass();

            int iHandle;
            Api.ADKERROR adkError;
            iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eFakturering);
            adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eInvoiceNr);
            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid AdkSetSortOrder. Felkod: " + adkError.lRc;
                return rc;
            }
            adkError = Api.AdkSetDouble(iHandle, 0, inDoucumentNo);

            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid AdkSetDouble. Felkod: " + adkError.lRc;
                return rc;
            }
            // As for orders, code 115 from AdkFind means no without an error. A found record whose
            // number differs from the request, tested further down, also gives false.
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                if (adkError.lRc == 115)
                {
                    adkError = Api.AdkDeleteStruct(iHandle);
                    rc.ErrorCode = 0;
                    rc.ReturnValue = false;
                    return rc;
                }
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid AdkSetDouble. Felkod: " + adkError.lRc;
                return rc;
            }
            double foundDocumentNo = 0;
            adkError = Api.AdkGetDouble(iHandle, 0, ref foundDocumentNo);
            if (inDoucumentNo != foundDocumentNo)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                rc.ErrorCode = 0;
                rc.ReturnValue = false;
                return rc;
            }
            adkError = Api.AdkDeleteStruct(iHandle);
            rc.ErrorCode = 0;
            rc.ReturnValue = true;
            return rc;
        }

        /// <summary>
        /// Builds one VismaOrder for a single order (register "3") or invoice (register "4") chosen
        /// by number. Fields are read one after another from the same positioned record. The first
        /// failing read frees the handle and returns ErrorCode 1 with a message naming the field,
        /// so a caller never receives a partly filled VismaOrder. On success ReturnValue holds the
        /// VismaOrder.
        /// </summary>
        public static ErrorClass GetDocumentInfo(double inVismaOrderNo, string inRegister)
        {
            ErrorClass rc = new ErrorClass();
            VismaOrder orderInfo = new VismaOrder();
            // iHandle is assigned only in the "3" and "4" branches below. Each branch creates its
            // struct and sets its number sort order before the shared key-and-find steps use the
            // handle.
            int iHandle = 0;

            Api.ADKERROR adkError;

            if (inRegister == "3")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eOrder);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eOrderNr);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid skrivning till sorteringsordning order. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
            }

            if (inRegister == "4")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eFakturering);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eInvoiceNr);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid skrivning till sorteringsordning faktura. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
            }
            // Field 0 is the document number in both registers. It is the key AdkFind searches
            // with here and the value read back and compared below.
            adkError = Api.AdkSetDouble(iHandle, 0, inVismaOrderNo);

            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid skrivning till dokumentnummer att söka. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Dokument " + inVismaOrderNo + " hittades ej i Visma. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            double foundDocumentNo = 0;
            adkError = Api.AdkGetDouble(iHandle, 0, ref foundDocumentNo);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av funnet dokumentnummer. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            // A find that stops on a neighbouring document is reported as not found. The message
            // carries no ADK code because every ADK call up to this point succeeded.
            if (foundDocumentNo != inVismaOrderNo)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Dokument " + inVismaOrderNo + " hittades ej i Visma.";
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.VismaOrderNo = foundDocumentNo;
            //Get Ocrnumber
            if (inRegister == "4")
            {
                // Only invoices carry an OCR reference. It is read into a 25-character
                // space-filled buffer and trimmed, while orders get an empty Ocr in the else
                // branch, so Ocr is never null after this step.
                string Ocrnr = new string(' ', 25);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EFakturering.eInvoiceOcrNoIHand, ref Ocrnr, 25);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Ocrnr. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.Ocr = Ocrnr.TrimEnd();
            }
            else
            {
                orderInfo.Ocr = "";
            }
            //Get Ordervalue
            double totOrderTotal = 0;
            // The net amount is read with an EOrder field code even when the handle holds an
            // invoice struct. The method uses EOrder codes for both registers and uses
            // EFakturering codes only for the OCR reference and the claimed balance.
            adkError = Api.AdkGetDouble(iHandle, (int)Api.EOrder.eOrderNetto, ref totOrderTotal);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av totalbelopp. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.OrderTotal = totOrderTotal;
            //Get balance value from invoices
            if (inRegister == "4")
            {
                // Only invoices get a balance; for an order, Balance is not assigned by this
                // method.
                double totaltBalance = 0;
                adkError = Api.AdkGetDouble(iHandle, (int)Api.EFakturering.eInvoiceKravbelopp, ref totaltBalance);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Saldo. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.Balance = totaltBalance;
            }

            //OrderDate
            int iLongOrderDate = 0;
            // A date arrives as an integer and is turned into text by AdkLongToDate in an
            // 11-character buffer. Convert.ToDateTime then parses that text using the current
            // culture. Text that cannot be parsed makes Convert.ToDateTime throw FormatException
            // out of this method instead of producing an ErrorClass.
            Api.AdkGetDate(iHandle, (int)Api.EOrder.eOrderDatum, ref iLongOrderDate);
            string sDate = new string(' ', 11);
            Api.AdkLongToDate(iLongOrderDate, ref sDate, 11);
            orderInfo.OrderDate = Convert.ToDateTime(sDate);
            //DeliveryDate
            int iLongDeliveryDate = 0;
            // The delivery date comes from the eOrderDatumTid field through the same
            // integer-to-text-to-DateTime conversion, so the same parsing rule and exception
            // apply.
            Api.AdkGetDate(iHandle, (int)Api.EOrder.eOrderDatumTid, ref iLongDeliveryDate);
            string sDeliveryDate = new string(' ', 11);
            Api.AdkLongToDate(iLongDeliveryDate, ref sDeliveryDate, 11);
            orderInfo.DeliveryDate = Convert.ToDateTime(sDeliveryDate);
            //Get Customer number
            string customerNo = new string(' ', 16);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderOrderAvKundNr, ref customerNo, 16);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Kundnummer. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            // Only the trimmed number is stored. It later decides whether the customer card is
            // read, and an empty value skips that lookup. The untrimmed buffer customerNo is kept
            // separately for the contact lookup.
            orderInfo.CustomerNo = customerNo.TrimEnd();
            //Get Customer Name
            string customerName = new string(' ', 50);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderNamn, ref customerName, 50);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Namn. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.CustomerName = customerName.TrimEnd();

            //Get freetext1
            string freeText1 = new string(' ', 50);
            // The order fields Fritext3, Fritext4 and Fritext5 are stored as freeText1, freeText2
            // and freeText3 respectively, each trimmed before storing.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderFritext3, ref freeText1, 60);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Fritext1. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.freeText1 = freeText1.TrimEnd();

            //Get freetext2
            string freeText2 = new string(' ', 50);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderFritext4, ref freeText2, 60);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Fritext2. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.freeText2 = freeText2.TrimEnd();

            //Get freetext3
            string freeText3 = new string(' ', 50);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderFritext5, ref freeText3, 60);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Fritext3. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.freeText3 = freeText3.TrimEnd();

            //Get Billing Adress1 
            string billingAdress1 = new string(' ', 35);
            // Billing address lines, postcode and city follow one pattern. Each gets a
            // space-filled buffer sized to the field and one read; a failure returns an error
            // naming the field, and success stores the trimmed text.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderAdress1, ref billingAdress1, 35);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets adress1. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.BillingAdress1 = billingAdress1.TrimEnd();
            //Get Billing Adress2 
            string billingAdress2 = new string(' ', 35);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderAdress2, ref billingAdress2, 35);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets adress2. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.BillingAdress2 = billingAdress2.TrimEnd();
            //Get BillingZiPCode
            string billingZipCode = new string(' ', 12);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderPostnr, ref billingZipCode, 12);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets postnr. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.BillingZipCode = billingZipCode.TrimEnd();
            //Get BillingCity
            string billingCity = new string(' ', 24);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderOrt, ref billingCity, 24);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Ort. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.BillingCity = billingCity.TrimEnd();
            //Get BillingCountryCode
            string billingCountryCode = new string(' ', 4);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLandkod, ref billingCountryCode, 4);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Landskod. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            // A blank billing country code is replaced by "SE", so BillingCountryCode is never
            // empty after this step. Any other code is stored trimmed; for example, "NO" read into
            // the 4-character buffer is stored as "NO".
            if (billingCountryCode.TrimEnd() == "") orderInfo.BillingCountryCode = "SE";
            else
            {
                orderInfo.BillingCountryCode = billingCountryCode.TrimEnd();
            }
            //Get DeliveryName 
            string deliveryName = new string(' ', 50);
            // The delivery name and the delivery address fields after it are read like the billing
            // block and stored trimmed. A blank delivery value stays blank; nothing falls back to
            // the billing values.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevNamn, ref deliveryName, 50);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Avvikande leveransadress. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.DeliveryName = deliveryName.TrimEnd();
            //Get DeliveryAdress1 
            string deliveryAdress1 = new string(' ', 35);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevAdress1, ref deliveryAdress1, 35);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets leveransadress1. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.DeliveryAdress1 = deliveryAdress1.TrimEnd();
            //Get DeliveryAdress2 
            string deliveryAdress2 = new string(' ', 35);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevAdress2, ref deliveryAdress2, 35);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets leveransadress2. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.DeliveryAdress2 = deliveryAdress2.TrimEnd();
            //Get DeliveryZiPCode
            string deliveryZipCode = new string(' ', 12);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevPostNr, ref deliveryZipCode, 12);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets postnr. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.DeliveryZipCode = deliveryZipCode.TrimEnd();
            //Get DeliveryCity
            string deliveryCity = new string(' ', 24);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevOrt, ref deliveryCity, 24);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Ort. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.DeliveryCity = deliveryCity.TrimEnd();
            //Get DeliveryEan
            string deliveryEan = new string(' ', 20);
            // The GLN/EAN code is read into a 20-character buffer and trimmed. As with the other
            // fields, a failed read ends the whole call with ErrorCode 1.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderGlnEan, ref deliveryEan, 20);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets GLN/EAN-kod. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.DeliveryEan = deliveryEan.TrimEnd();
            //Get Contact
            string contact = new string(' ', 50);
            // The contact name is kept with its trailing padding. That padded value, together with
            // the padded customer number in customerNo, is passed to the contact lookup, which compares
            // against equally padded reads.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderKontakt, ref contact, 50);
            orderInfo.Contact = contact;
            var retVal = GetContactFromRegByCustnoAndContactname(customerNo, contact);
            // A failed contact lookup aborts the whole read with the lookup's own ErrorClass,
            // after the document handle is freed. A contact that is simply not found is not an
            // error: the four contact phone and e-mail fields are left unset.
            if (retVal.ErrorCode != 0)
            {
                Api.AdkDeleteStruct(iHandle);
                return retVal;
            }

            // The lookup places an Option in ReturnValue on every return path, empty or filled, so
            // this cast holds whenever ErrorCode is 0.
            Option<VismaContact> contactInfo = (Option<VismaContact>)retVal.ReturnValue;
            if (contactInfo.IsNotEmpty())
            {
                VismaContact contactInfoVal = contactInfo.Value();
                // Contact values are copied as read from their buffers, so they keep any trailing
                // padding, unlike most fields of VismaOrder.
                orderInfo.ContactEmailAddress = contactInfoVal.EpostAddress;
                orderInfo.ContactTelNo1 = contactInfoVal.Telephone1;
                orderInfo.ContactTelNo2 = contactInfoVal.Telephone2;
                orderInfo.ContactMobilNo = contactInfoVal.Mobilnbr;
            }

            //Get Countrycode            
            string deliveryCountryCode = new string(' ', 4);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevLandkod, ref deliveryCountryCode, 4);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Land. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            // The delivery country follows the billing rule: blank becomes "SE", and anything else
            // is stored trimmed.
            if (deliveryCountryCode.TrimEnd() == "") orderInfo.DeliveryCountryCode = "SE";
            else
            {
                orderInfo.DeliveryCountryCode = deliveryCountryCode.TrimEnd();
            }

            //Get PaymentCode Customer cardfile
            if (orderInfo.CustomerNo != "")
            {
                var retValCustomer = GetCustomerInfoByCustomerNo(orderInfo.CustomerNo);
                if (retValCustomer.ErrorCode == 0)
                {
                    CustomerRegInfo custRegInfo = (CustomerRegInfo)retValCustomer.ReturnValue;
                    orderInfo.BillingTel1 = custRegInfo.BillTel1;
                    orderInfo.BillingTel2 = custRegInfo.BillTel2;
                    orderInfo.BillingTel3 = custRegInfo.BillTel3;
                    orderInfo.BillingMobile = custRegInfo.MobileTel;
                    orderInfo.BillingFax = custRegInfo.BillFax;
                    orderInfo.CustomerEmail = custRegInfo.Email;
                    orderInfo.CustomerRemark2 = custRegInfo.CustRem2;
                }
                else
                {
                    orderInfo.BillingTel1 = "";
                    orderInfo.BillingTel2 = "";
                    orderInfo.BillingTel3 = "";
                    orderInfo.BillingMobile = "";
                    orderInfo.BillingFax = "";
                    orderInfo.CustomerEmail = "";
                    orderInfo.CustomerRemark2 = "";
                }
            }
            else
            {
                orderInfo.BillingTel1 = "";
                orderInfo.BillingTel2 = "";
                orderInfo.BillingTel3 = "";
                orderInfo.BillingMobile = "";
                orderInfo.BillingFax = "";
                orderInfo.CustomerEmail = "";
                orderInfo.CustomerRemark2 = "";
            }
            //Get PaymentCode
            string paymentTermsCode = new string(' ', 8);
            // Payment terms, delivery terms and the eOrderLevsattofA code are each read into
            // 8-character buffers and stored trimmed. The last one becomes WayOfDeliveryVisma, the
            // same field the list overload filters on.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderBetvillkor, ref paymentTermsCode, 8);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Betalningsvillkor. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.PaymentTermsCode = paymentTermsCode.TrimEnd();
            //Get DeliveryCode
            string deliveryTermsCode = new string(' ', 8);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevsatt, ref deliveryTermsCode, 8);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Leveransvillkor. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.DeliveryTermsCode = deliveryTermsCode.TrimEnd();
            //Get WayOfDelivery
            string wayOfDelivery = new string(' ', 8);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevsattofA, ref wayOfDelivery, 8);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Leveranssätt. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.WayOfDeliveryVisma = wayOfDelivery.TrimEnd();
            //Get Dispatcher
            string dispatcher = new string(' ', 7);
            // The dispatcher code is read into a 7-character buffer and stored trimmed. A
            // non-blank code triggers the dispatcher lookup after the document handle has been
            // freed.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderSpeditor, ref dispatcher, 7);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Leveranssätt. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.Dispatcher = dispatcher.TrimEnd();

            //Get YourOrderNumber
            string yourOrderNumber = new string(' ', 25);
            // Your order number is read into a 25-character buffer and, unlike most fields, stored
            // as read without trimming.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderErtOrdernr, ref yourOrderNumber, 24);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av dokumentets Ert Ordernr. GetDocumentInfo. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            orderInfo.YourOrderNumber = yourOrderNumber;
            //Hämta antalet rader 
            double iRows = 0.0;
            // The row count arrives as a double, and the loop below compares the int index with it
            // directly. A count of 3.0 gives row indexes 0, 1 and 2, and 0.0 runs no iterations.
            adkError = Api.AdkGetDouble(iHandle, (int)Api.EOrder.eOrderNrader, ref iRows);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av antalet rader på order. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            //Hämta Total vikt på order
            double totalOrderWeight = 0;
            // Weight summing runs only when SetProgSize has set AdmSize to "ADMIN2000". Otherwise
            // TotalWeight is stored as 0 and no rows are read.
            if (AdmSize == "ADMIN2000")
            {
                for (int i = 0; i < iRows; i++)
                {
                    int iHandleRow = 0;
                    // AdkGetData with eOrderRad1 and index i yields a handle to row i in
                    // iHandleRow. The article number and quantity are read through that row handle
                    // while iHandle stays on the document. A failure here returns an error whose
                    // text mentions the row count.
                    adkError = Api.AdkGetData(iHandle, (int)Api.EOrder.eOrderRad1, i, ref iHandleRow);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid hämtning av antalet rader på order. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                    string articleNo = new string(' ', 16);
                    adkError = Api.AdkGetStr(iHandleRow, (int)Api.ERad.eRadArtNr, ref articleNo, 16);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid hämtning av Artnr från order. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                    // Rows with a blank article number add nothing, and neither do rows whose
                    // quantity is zero or negative. For each remaining row the article weight is
                    // multiplied by the quantity and added; for example, rows of 3 × 2.5 and 2 ×
                    // 1.0 give a TotalWeight of 9.5.
                    if (articleNo.TrimEnd() != "")
                    {
                        double rad1Antal = 0;
                        adkError = Api.AdkGetDouble(iHandleRow, (int)Api.ERad.eRadAntal, ref rad1Antal);
                        if (adkError.lRc != 0)
                        {
                            rc.ErrorCode = 1;
                            rc.ErrorText = "Fel vid hämtning av Levererat antal från rad. Felkod: " + adkError.lRc;
                            adkError = Api.AdkDeleteStruct(iHandle);
                            return rc;
                        }
                        if (rad1Antal > 0)
                        {
                            // GetWeightForArt returns ErrorCode 0 with a boxed double on every
                            // path, so this cast does not fail. An article it cannot find or read
                            // contributes a weight of 0 instead of stopping the read.
                            var retValWeight = GetWeightForArt(articleNo.TrimEnd());
                            double weight = (double)retValWeight.ReturnValue;
                            double Rad1Weight = weight * rad1Antal;
                            totalOrderWeight = totalOrderWeight + Rad1Weight;
                        }
                    }
                }
            }
            orderInfo.TotalWeight = totalOrderWeight;
            // The document handle is freed once all document fields are read. The dispatcher
            // lookup creates and frees its own handle, so the returns after this point need no
            // further AdkDeleteStruct.
            adkError = Api.AdkDeleteStruct(iHandle);
            //Hämta gln/ean+ speditören
            if (!string.IsNullOrWhiteSpace(orderInfo.Dispatcher))
            {
                // A dispatcher code that is set but cannot be found fails the whole call with the
                // lookup's error, even though every document field was read. A blank code skips
                // the lookup and leaves DispatcherCustNo unset.
                retVal = getDispatcherInfo(orderInfo.Dispatcher);
                if (retVal.ErrorCode != 0)
                {
                    return retVal;
                }
                // ReturnValue is the 20-character buffer read from the dispatcher record,
                // converted with ToString and stored without trimming.
                orderInfo.DispatcherCustNo = retVal.ReturnValue.ToString();
            }
            rc.ErrorCode = 0;
            rc.ReturnValue = orderInfo;
            return rc;
        }

        /// <summary>
        /// Finds the contact whose customer number and name equal the given values exactly, padding
        /// included. ReturnValue is always an Option: filled on a match, empty otherwise. ErrorCode
        /// 1 is set only when the sort order, the key write, or AdkFind with a code other than 115
        /// fails. Running out of the customer's contacts without a match is not an error.
        /// </summary>
        private static ErrorClass GetContactFromRegByCustnoAndContactname(string customerNo, string contactName)
        {
            ErrorClass rc = new ErrorClass();

            // ReturnValue starts as an empty Option, so every early return, the error returns
            // included, still hands the caller an Option it can cast.
            rc.ReturnValue = Option<VismaContact>.Empty();

            int iHandle;
            iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eContact);
            var contact = new VismaContact();
            var adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eContactCustomerNr);

            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid contact sortering. Felkod: " + adkError.lRc;
                Api.AdkDeleteStruct(iHandle);
                return rc;
            }


            // The search key is the customer number as passed in, padding included. AdkFind
            // positions among contacts sorted by customer number, and the loop below checks each
            // record it visits.
            adkError = Api.AdkSetStr(iHandle, (int)Api.EContact.eContactCustno, ref customerNo);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid kontakt inlässning. Felkod: " + adkError.lRc;
                Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                // Code 115 from AdkFind returns the empty Option with ErrorCode 0. Any other
                // failure returns the empty Option with ErrorCode 1 and a message.
                if (adkError.lRc != 115)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid sökande efter kontakt. Felkod: " + adkError.lRc;
                }
                Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            do
            {
                // Name and customer number are read into 50- and 16-character buffers and compared
                // with ==, so a match needs the caller's values in the same padded shape.
                // GetDocumentInfo passes its own buffers of exactly those widths.
                string tempName = new string(' ', 50);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EContact.eContactName, ref tempName, 50);


                string contactCustNo = new string(' ', 16);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EContact.eContactCustno, ref contactCustNo, 16);
                if (customerNo == contactCustNo)
                {
                    if (contactName == tempName)
                    {
                        // On a match, the name, both phones, the mobile number and the e-mail are
                        // copied untrimmed into the VismaContact. The handle is freed before the
                        // filled Option is returned.
                        contact.ContactName = tempName;
                        string Telephone1 = new string(' ', 20);
                        adkError = Api.AdkGetStr(iHandle, (int)Api.EContact.eContactTelefon1, ref Telephone1, 20);
                        contact.Telephone1 = Telephone1;
                        string Telephone2 = new string(' ', 20);
                        adkError = Api.AdkGetStr(iHandle, (int)Api.EContact.eContactTelefon2, ref Telephone2, 20);
                        contact.Telephone2 = Telephone2;

                        string MobilePhone = new string(' ', 20);
                        adkError = Api.AdkGetStr(iHandle, (int)Api.EContact.eContactMobiltelefon, ref MobilePhone, 20);
                        contact.Mobilnbr = MobilePhone;

                        string EmailAdress = new string(' ', 70);
                        adkError = Api.AdkGetStr(iHandle, (int)Api.EContact.eContactEpost, ref EmailAdress, 70);
                        contact.EpostAddress = EmailAdress;
                        Api.AdkDeleteStruct(iHandle);
                        rc.ReturnValue = Option<VismaContact>.WithValue(contact);
                        return rc;
                    }
                }
                else
                {
                    // The first contact under a different customer number ends the search with an
                    // empty result, because in customer-number order no later record can belong to
                    // the requested customer.
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                // A nonzero result from AdkNext ends the loop, and the empty Option is then
                // returned with ErrorCode 0 after the handle is freed.
                adkError = Api.AdkNext(iHandle);
            }
            while (adkError.lRc == 0);
            Api.AdkDeleteStruct(iHandle);
            return rc;
        }

        /// <summary>
        /// Looks up a dispatcher by its code in field 0 of the dispatcher register and returns
        /// field 2 of that record as a string in ReturnValue. No sort order is set before the
        /// search. A missing record, a different record found, or any failed ADK step gives
        /// ErrorCode 1 with a message.
        /// </summary>
        private static ErrorClass getDispatcherInfo(string dispatcher)
        {
            ErrorClass rc = new ErrorClass();
            int iHandle = 0;

            Api.ADKERROR adkError;
            iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eSpeditor);
            adkError = Api.AdkSetStr(iHandle, 0, ref dispatcher);

            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid skrivning till speditör att söka. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Speditören  hittades ej i Visma. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            string foundDispatcher = new string(' ', 7);
            adkError = Api.AdkGetStr(iHandle, 0, ref foundDispatcher, 7);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av funnen speditör. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            // The read-back value is a 7-character padded buffer; its padding is trimmed before it
            // is compared to the caller's trimmed code.
            if (foundDispatcher.TrimEnd() != dispatcher)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Speditör " + dispatcher + " hittades ej i Visma.";
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            // Field 2 of the found record is returned in its 20-character buffer without trimming;
            // GetDocumentInfo stores it as DispatcherCustNo.
            string dispatcherCustno = new string(' ', 20);
            adkError = Api.AdkGetStr(iHandle, 2, ref dispatcherCustno, 20);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av funnen speditör. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            adkError = Api.AdkDeleteStruct(iHandle);
            rc.ErrorCode = 0;
            rc.ReturnValue = dispatcherCustno;
            return rc;
        }

        /// <summary>
        /// Collects VismaOrder entries for orders ("3") or invoices ("4"). It walks from the last
        /// record backwards in date order and stops at the first record dated before orderdate.
        /// Orders can be filtered on delivered state, and every kept record must have a delivery
        /// method equal to deliveryWay. On success ReturnValue is the list, possibly empty; any
        /// field read failure drops the list and returns ErrorCode 1.
        /// </summary>
        public static ErrorClass GetDocumentInfo(string inRegister, string deliveryWay, DateTime orderdate, bool delyvered, bool notdelyvered)
        {
            ErrorClass rc = new ErrorClass();
            List<VismaOrder> lVismaOrders = new List<VismaOrder>();

            int iHandle = 0;

            Api.ADKERROR adkError;
            // The register selects a date sort order. Starting at AdkLast and stepping with
            // AdkPrevious then visits the newest dates first, which is what lets the date check
            // below end the whole scan.
            if (inRegister == "3")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eOrder);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eOrderDate);
            }
            if (inRegister == "4")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eFakturering);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eInvoiceDate);
            }

            // An empty register, or any failure to position on the last record, is reported as
            // document not found with the ADK code.
            adkError = Api.AdkLast(iHandle);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Dokument  hittades ej i Visma. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }

            // The loop runs while the last ADK call succeeded. A skipped record calls AdkPrevious
            // and continues, so a nonzero result there ends the loop and returns the gathered list
            // with ErrorCode 0. At the bottom of the loop, only code 79 ends it that way, and
            // other codes are errors.
            while (adkError.lRc == 0)
            {
                VismaOrder orderInfo = new VismaOrder();
                double foundDocumentNo = 0;
                adkError = Api.AdkGetDouble(iHandle, 0, ref foundDocumentNo);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av funnet dokumentnummer. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.VismaOrderNo = foundDocumentNo;
                // Order Date
                int iLongOrderDate = 0;
                Api.AdkGetDate(iHandle, (int)Api.EOrder.eOrderDatum, ref iLongOrderDate);
                string sDate = new string(' ', 11);
                Api.AdkLongToDate(iLongOrderDate, ref sDate, 11);
                orderInfo.OrderDate = Convert.ToDateTime(sDate);
                // Check order date
                if (DateTime.Parse(orderInfo.OrderDate.ToShortDateString()) < DateTime.Parse(orderdate.ToShortDateString())) //Skickades docunummer som är äldre än senaste skickade
                {
                    adkError = Api.AdkDeleteStruct(iHandle);
                    rc.ErrorCode = 0;
                    rc.ReturnValue = lVismaOrders;
                    return rc;
                }

           
                //Get Ocrnumber
                if (inRegister == "4")
                {
                    string Ocrnr = new string(' ', 25);
                    // As in the single-document overload, only invoices read an OCR reference and
                    // a claimed balance, and the net amount uses the EOrder field code for both
                    // registers.
                    adkError = Api.AdkGetStr(iHandle, (int)Api.EFakturering.eInvoiceOcrNoIHand, ref Ocrnr, 25);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid hämtning av Ocrnr. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                    orderInfo.Ocr = Ocrnr.TrimEnd();
                }
                else
                {
                    orderInfo.Ocr = "";
                }
                //Get Ordervalue
                double totOrderTotal = 0;
                adkError = Api.AdkGetDouble(iHandle, (int)Api.EOrder.eOrderNetto, ref totOrderTotal);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av totalbelopp. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.OrderTotal = totOrderTotal;
                //Get balance value from invoices
                if (inRegister == "4")
                {
                    double totaltBalance = 0;
                    adkError = Api.AdkGetDouble(iHandle, (int)Api.EFakturering.eInvoiceKravbelopp, ref totaltBalance);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid hämtning av Saldo. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                    orderInfo.Balance = totaltBalance;
                }

                //Hämta leveransstatus
                if (inRegister == "3")
                {
                    // For orders only, the stored delivered flag is combined with the two filter
                    // arguments. A value of 1 with only notdelyvered set, or 0 with only delyvered
                    // set, skips the record. Otherwise the record is kept: delivered records get
                    // delivered true, and undelivered ones get false when notdelyvered is set and
                    // true when neither filter is set. A flag value other than 0 or 1 keeps the
                    // record without setting delivered.
                    int chkDelyvered = 0;
                    adkError = Api.AdkGetBool(iHandle, (int)Api.EOrder.eOrderLevererad, ref chkDelyvered);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid hämtning av dokumentets leveransstatus. GetDocumentInfo. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                    if (chkDelyvered != 0)
                    {
                        if (chkDelyvered == 1)
                        {
                            //checkbox is found
                            if (delyvered)
                            {
                                orderInfo.delivered = true;
                            }
                            else if (notdelyvered) //only not delyvered wanted
                            {
                                // AdkPrevious must run before continue. Without it the loop would
                                // read the same record again and never advance.
                                adkError = Api.AdkPrevious(iHandle);
                                continue;
                            }
                            else  //None selected
                            {
                                orderInfo.delivered = true;
                            }
                        }
                    }
                    else
                    {
                        //notdelyvered is found
                        if (notdelyvered)
                        {
                            orderInfo.delivered = false;
                        }
                        else if (delyvered) //only delyvered wanted
                        {
                            adkError = Api.AdkPrevious(iHandle);
                            continue;
                        }
                        else  //None selected
                        {
                            orderInfo.delivered = true;
                        }
                    }
                }
        

       


                //Hämta leveranssätt               
                string wayOfDelivery = new string(' ', 8);
                // The delivery method is compared untrimmed with deliveryWay, so deliveryWay must
                // match the 8-character buffer as read, trailing padding included. Only the stored
                // WayOfDeliveryVisma is trimmed. A non-matching record is skipped by stepping
                // back.
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevsattofA, ref wayOfDelivery, 8);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Leveranssätt. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }

                //Check parameter against record value
                if (wayOfDelivery.Equals(deliveryWay))
                {
                    //Match found
                    orderInfo.WayOfDeliveryVisma = wayOfDelivery.TrimEnd();
                }
                else
                {
                    adkError = Api.AdkPrevious(iHandle); //Next Visma Order
                    continue; //Next Visma Order
                }

                // DeliveryDate
                int iLongDeliveryDate = 0;
                // The fields from here on are read only for records that passed the date,
                // delivered and delivery-method checks.
                Api.AdkGetDate(iHandle, (int)Api.EOrder.eOrderDatumTid, ref iLongDeliveryDate);
                string sDeliveryDate = new string(' ', 11);
                Api.AdkLongToDate(iLongDeliveryDate, ref sDeliveryDate, 11);
                orderInfo.DeliveryDate = Convert.ToDateTime(sDeliveryDate);
                // Get Customer number
                string customerNo = new string(' ', 16);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderOrderAvKundNr, ref customerNo, 16);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Kundnummer. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                // The customer number is stored trimmed only. This overload makes no contact
                // lookup, so the padded buffer is not kept.
                orderInfo.CustomerNo = customerNo.TrimEnd();
                //Get Customer Name
                string customerName = new string(' ', 50);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderNamn, ref customerName, 50);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Namn. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.CustomerName = customerName.TrimEnd();

                //Get freetext1
                string freeText1 = new string(' ', 50);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderFritext3, ref freeText1, 60);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Fritext1. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.freeText1 = freeText1.TrimEnd();

                //Get freetext2
                string freeText2 = new string(' ', 50);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderFritext4, ref freeText2, 60);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Fritext2. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.freeText2 = freeText2.TrimEnd();

                //Get freetext3
                string freeText3 = new string(' ', 50);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderFritext5, ref freeText3, 60);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Fritext3. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.freeText3 = freeText3.TrimEnd();

                //Get Billing Adress1 
                string billingAdress1 = new string(' ', 35);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderAdress1, ref billingAdress1, 35);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets adress1. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.BillingAdress1 = billingAdress1.TrimEnd();
                //Get Billing Adress2 
                string billingAdress2 = new string(' ', 35);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderAdress2, ref billingAdress2, 35);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets adress2. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.BillingAdress2 = billingAdress2.TrimEnd();
                //Get BillingZiPCode
                string billingZipCode = new string(' ', 12);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderPostnr, ref billingZipCode, 12);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets postnr. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.BillingZipCode = billingZipCode.TrimEnd();
                //Get BillingCity
                string billingCity = new string(' ', 24);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderOrt, ref billingCity, 24);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Ort. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.BillingCity = billingCity.TrimEnd();
                //Get BillingCountryCode
                string billingCountryCode = new string(' ', 4);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLandkod, ref billingCountryCode, 4);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Landskod. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                // The billing and delivery country codes fall back to "SE" when blank, as in the
                // single-document overload.
                if (billingCountryCode.TrimEnd() == "") orderInfo.BillingCountryCode = "SE";
                else
                {
                    orderInfo.BillingCountryCode = billingCountryCode.TrimEnd();
                }
                //Get DeliveryName 
                string deliveryName = new string(' ', 50);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevNamn, ref deliveryName, 50);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av Avvikande leveransadress. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.DeliveryName = deliveryName.TrimEnd();
                //Get DeliveryAdress1 
                string deliveryAdress1 = new string(' ', 35);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevAdress1, ref deliveryAdress1, 35);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets leveransadress1. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.DeliveryAdress1 = deliveryAdress1.TrimEnd();
                //Get DeliveryAdress2 
                string deliveryAdress2 = new string(' ', 35);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevAdress2, ref deliveryAdress2, 35);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets leveransadress2. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.DeliveryAdress2 = deliveryAdress2.TrimEnd();
                //Get DeliveryZiPCode
                string deliveryZipCode = new string(' ', 12);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevPostNr, ref deliveryZipCode, 12);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets postnr. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.DeliveryZipCode = deliveryZipCode.TrimEnd();
                //Get DeliveryCity
                string deliveryCity = new string(' ', 24);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevOrt, ref deliveryCity, 24);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Ort. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.DeliveryCity = deliveryCity.TrimEnd();
                //Get Contact
                string contact = new string(' ', 50);
                // Contact is stored padded as read. No contact lookup is made in this overload, so
                // the contact phone and e-mail fields stay unset.
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderKontakt, ref contact, 50);
                orderInfo.Contact = contact;
                // Get Countrycode            
                string deliveryCountryCode = new string(' ', 4);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevLandkod, ref deliveryCountryCode, 4);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Land. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                if (deliveryCountryCode.TrimEnd() == "") orderInfo.DeliveryCountryCode = "SE";
                else
                {
                    orderInfo.DeliveryCountryCode = deliveryCountryCode.TrimEnd();
                }

                //Get PaymentCode Customer cardfile
                if (orderInfo.CustomerNo != "")
                {
                    // As in the single-document overload, customer card failures become empty
                    // strings. This lookup runs once per kept record, each time with its own ADK
                    // handle while the document handle stays positioned.
                    var retVal = GetCustomerInfoByCustomerNo(orderInfo.CustomerNo);
                    if (retVal.ErrorCode == 0)
                    {
                        CustomerRegInfo custRegInfo = (CustomerRegInfo)retVal.ReturnValue;
                        orderInfo.BillingTel1 = custRegInfo.BillTel1;
                        orderInfo.BillingTel2 = custRegInfo.BillTel2;
                        orderInfo.BillingTel3 = custRegInfo.BillTel3;
                        orderInfo.BillingMobile = custRegInfo.MobileTel;
                        orderInfo.BillingFax = custRegInfo.BillFax;
                        orderInfo.CustomerEmail = custRegInfo.Email;
                        orderInfo.CustomerRemark2 = custRegInfo.CustRem2;

                    }
                    else
                    {
                        orderInfo.BillingTel1 = "";
                        orderInfo.BillingTel2 = "";
                        orderInfo.BillingTel3 = "";
                        orderInfo.BillingMobile = "";
                        orderInfo.BillingFax = "";
                        orderInfo.CustomerEmail = "";
                        orderInfo.CustomerRemark2 = "";
                    }
                }
                else
                {
                    orderInfo.BillingTel1 = "";
                    orderInfo.BillingTel2 = "";
                    orderInfo.BillingTel3 = "";
                    orderInfo.BillingMobile = "";
                    orderInfo.BillingFax = "";
                    orderInfo.CustomerEmail = "";
                    orderInfo.CustomerRemark2 = "";
                }

                //Get PaymentCode
                string paymentTermsCode = new string(' ', 8);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderBetvillkor, ref paymentTermsCode, 8);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Betalningsvillkor. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.PaymentTermsCode = paymentTermsCode.TrimEnd();
                //Get DeliveryCode
                string deliveryTermsCode = new string(' ', 8);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderLevsatt, ref deliveryTermsCode, 8);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Leveransvillkor. GetDocumentInfo. Felkod: " + adkError.lRc;
                    Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.DeliveryTermsCode = deliveryTermsCode.TrimEnd();

                //Get YourOrderNumber
                string yourOrderNumber = new string(' ', 25);
                // Your order number is again stored as read, without trimming.
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderErtOrdernr, ref yourOrderNumber, 24);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av dokumentets Ert Ordernr. GetDocumentInfo. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                orderInfo.YourOrderNumber = yourOrderNumber;
                //Hämta antalet rader 
                double iRows = 0.0;
                // This overload does not read the GLN/EAN code, the dispatcher code or the
                // dispatcher's number, so those VismaOrder fields stay unset in the returned list.
                adkError = Api.AdkGetDouble(iHandle, (int)Api.EOrder.eOrderNrader, ref iRows);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av antalet rader på order. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                //Hämta Total vikt på order
                double totalOrderWeight = 0;
                // Weights are summed for each kept record under the same "ADMIN2000" rule and the
                // same row rules as the single-document overload.
                if (AdmSize == "ADMIN2000")
                {
                    for (int i = 0; i < iRows; i++)
                    {
                        int iHandleRow = 0;
                        adkError = Api.AdkGetData(iHandle, (int)Api.EOrder.eOrderRad1, i, ref iHandleRow);
                        if (adkError.lRc != 0)
                        {
                            rc.ErrorCode = 1;
                            rc.ErrorText = "Fel vid hämtning av antalet rader på order. Felkod: " + adkError.lRc;
                            adkError = Api.AdkDeleteStruct(iHandle);
                            return rc;
                        }
                        string articleNo = new string(' ', 16);
                        adkError = Api.AdkGetStr(iHandleRow, (int)Api.ERad.eRadArtNr, ref articleNo, 16);
                        if (adkError.lRc != 0)
                        {
                            rc.ErrorCode = 1;
                            rc.ErrorText = "Fel vid hämtning av Artnr från order. Felkod: " + adkError.lRc;
                            adkError = Api.AdkDeleteStruct(iHandle);
                            return rc;
                        }
                        if (articleNo.TrimEnd() != "")
                        {
                            double rad1Antal = 0;
                            adkError = Api.AdkGetDouble(iHandleRow, (int)Api.ERad.eRadAntal, ref rad1Antal);
                            if (adkError.lRc != 0)
                            {
                                rc.ErrorCode = 1;
                                rc.ErrorText = "Fel vid hämtning av Levererat antal från rad. Felkod: " + adkError.lRc;
                                adkError = Api.AdkDeleteStruct(iHandle);
                                return rc;
                            }
                            if (rad1Antal > 0)
                            {
                                var retValWeight = GetWeightForArt(articleNo.TrimEnd());
                                double weight = (double)retValWeight.ReturnValue;
                                double Rad1Weight = weight * rad1Antal;
                                totalOrderWeight = totalOrderWeight + Rad1Weight;
                            }
                        }
                    }
                }
                orderInfo.TotalWeight = totalOrderWeight;
                // A record is added only after all of its reads succeed. A failure on a later
                // record returns ErrorCode 1, and the entries gathered so far are not returned.
                lVismaOrders.Add(orderInfo);
                // The step back to the previous record also decides how the walk ends: code 79
                // breaks out normally, while any other nonzero code frees the handle and returns
                // an error.
                adkError = Api.AdkPrevious(iHandle);
                if (adkError.lRc != 0)
                {
                    if (adkError.lRc == 79)
                    {
                        break;
                    }
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Dokument  hittades ej i Visma. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
            }

            // Reached after code 79 breaks the loop or after a skip step's AdkPrevious ends it;
            // the handle is freed and the gathered list is returned with ErrorCode 0.
            adkError = Api.AdkDeleteStruct(iHandle);
            rc.ErrorCode = 0;
            rc.ReturnValue = lVismaOrders;
            return rc;
        }

        /// <summary>
        /// Reads a customer card by customer number and returns a CustomerRegInfo with trimmed
        /// phone, mobile, fax, e-mail and second-remark fields. A missing record, a different
        /// record found, or any failed read gives ErrorCode 1. Both GetDocumentInfo overloads turn
        /// that into empty strings.
        /// </summary>
        public static ErrorClass GetCustomerInfoByCustomerNo(string customerNo)
        {
            ErrorClass rc = new ErrorClass();
            CustomerRegInfo custRegInfo = new CustomerRegInfo();

            int iHandle = 0;

            Api.ADKERROR adkError;
            iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eKundkort);
            adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eCustomerNr);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid skrivning till sorteringsordning Kundnr. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            // The key is trimmed before it is written, and the number read back is compared after
            // trimming both sides. A padded 16-character number from a document and a plain one
            // therefore give the same result.
            string keyValue = customerNo.TrimEnd();
            adkError = Api.AdkSetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodeCustomerNumber, ref keyValue);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid skrivning till kundnummer att söka. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Kund " + customerNo.TrimEnd() + " hittades ej i Visma. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            string foundCustomerNo = new string(' ', 16);
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodeCustomerNumber, ref foundCustomerNo, 16);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av funnet kundnummer. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            if (foundCustomerNo.TrimEnd() != customerNo.TrimEnd())
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Kund " + customerNo.TrimEnd() + " hittades ej i Visma.";
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }

            //Hämta Telefon1
            string cBillTel1 = new string(' ', 20);
            // Each card field is read into a space-filled buffer of 20, 70 or 60 characters and
            // stored trimmed. The first failed read frees the handle and returns ErrorCode 1
            // naming the field.
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodePhone, ref cBillTel1, 20);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Telefon1 från kund. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            custRegInfo.BillTel1 = cBillTel1.TrimEnd();
            //Hämta Telefon2
            string cBillTel2 = new string(' ', 20);
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodePhone2, ref cBillTel2, 20);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Telefon2 från kund. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            custRegInfo.BillTel2 = cBillTel2.TrimEnd();
            //Hämta Telefon3
            string cBillTel3 = new string(' ', 20);
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodePhone3, ref cBillTel3, 20);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Telefon3 från kund. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            custRegInfo.BillTel3 = cBillTel3.TrimEnd();

            // Mobiltelefon
            string cMobile = new string(' ', 20);
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodeMobilePhone, ref cMobile, 20);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Mobiltelefon från kund. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            custRegInfo.MobileTel = cMobile.TrimEnd();

            // Fax
            string cBillFax = new string(' ', 20);
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodeFax, ref cBillFax, 20);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av Fax från kund. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            custRegInfo.BillFax = cBillFax.TrimEnd();

            //Hämta Emailadress
            string tempEmail = new string(' ', 70);
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodeEMail, ref tempEmail, 70);

            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av e-postadress från kund. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            custRegInfo.Email = tempEmail.TrimEnd();
            //Hämta cRem2
            string cRem2 = new string(' ', 60);
            adkError = Api.AdkGetStr(iHandle, (int)FieldCodes.CodeCustomer.eCodeRemark2, ref cRem2, 60);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 1;
                rc.ErrorText = "Fel vid hämtning av kundanmärkning 2 från kund. Felkod: " + adkError.lRc;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            custRegInfo.CustRem2 = cRem2.TrimEnd();
            // The handle is freed only after every field has been read; ReturnValue carries the
            // filled CustomerRegInfo.
            adkError = Api.AdkDeleteStruct(iHandle);
            rc.ErrorCode = 0;
            rc.ReturnValue = custRegInfo;
            return rc;
        }

        /// <summary>
        /// Returns an article's weight as a double in ReturnValue, with ErrorCode 0 on every path.
        /// A failed key write, an article not found, a different article found or a failed weight
        /// read all return d_Weight as it stands, 0 for every path before the weight read. A
        /// missing article therefore adds nothing to an order's weight instead of stopping the
        /// document read.
        /// </summary>
        private static ErrorClass GetWeightForArt(string inArtNo)
        {
            ErrorClass rc = new ErrorClass();
            double d_Weight = 0;

            int iHandle = 0;

            Api.ADKERROR adkError;
            iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eArtikel);
            // The article number goes into field 0 with no sort order set. Field 0 is read back
            // after AdkFind to confirm the record, and both sides are trimmed before they are
            // compared.
            adkError = Api.AdkSetStr(iHandle, 0, ref inArtNo);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 0;
                rc.ReturnValue = d_Weight;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 0;
                rc.ReturnValue = d_Weight;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            string foundArtNo = new string(' ', 16);
            adkError = Api.AdkGetStr(iHandle, 0, ref foundArtNo, 16);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 0;
                rc.ReturnValue = d_Weight;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            if (foundArtNo.TrimEnd() != inArtNo.TrimEnd())
            {
                rc.ErrorCode = 0;
                rc.ReturnValue = d_Weight;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }
            adkError = Api.AdkGetDouble(iHandle, (int)Api.EArtikel.eArtikelVikt, ref d_Weight);
            if (adkError.lRc != 0)
            {
                rc.ErrorCode = 0;
                rc.ReturnValue = d_Weight;
                adkError = Api.AdkDeleteStruct(iHandle);
                return rc;
            }

            adkError = Api.AdkDeleteStruct(iHandle);
            rc.ErrorCode = 0;
            rc.ReturnValue = d_Weight;
            return rc;
        }

        /// <summary>
        /// Asks ADK for the program size and stores a matching label in AdmSize. If Size stays 0 or
        /// comes back outside 1 to 5, AdmSize keeps its previous value, empty on the first call.
        /// Only "ADMIN2000" changes behaviour elsewhere in this class, by turning on weight
        /// summing.
        /// </summary>
        public static void SetProgSize()
        {
            Api.ADKERROR adkError;
            int Size = 0;
            string sVersion = new string(' ', 44);
            adkError = Api.AdkGetAdmSize(ref Size, ref sVersion, 44);
            switch (Size)
            {
                case 1: //ADMIN 2000 
                    AdmSize = "ADMIN2000";
                    break;
                case 2: //ADMIN 1000 
                    AdmSize = "ADMIN1000";
                    break;
                case 3: //ADMIN 500 
                    AdmSize = "ADMIN500";
                    break;
                case 4: //FÖRENING 
                    AdmSize = "FORENING";
                    break;
                case 5: //ADMIN 200 
                    AdmSize = "ADMIN200";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shortens input to at most length characters, cutting at the last ';' at or before index
        /// length when that ';' lies after index 0. Null, and strings shorter than length, come
        /// back unchanged and untrimmed. For "AB;CDEFG" with length 5 the last ';' is at index 2,
        /// giving "AB"; "ABCDEFG" with length 5 has no ';' and gives "ABCDE". A shortened result is
        /// trimmed.
        /// </summary>
        public static string TruncateAtWord(string input, int length)
        {
            if (input == null || input.Length < length)
                return input;
            int iLastSemicolon = input.LastIndexOf(";", length, StringComparison.Ordinal);
            return input.Substring(0, (iLastSemicolon > 0) ? iLastSemicolon : length).Trim();
        }

        /// <summary>
        /// Records a parcel number on a document given as a prefixed number, "O" for an order or
        /// "F" for an invoice followed by the number. When the CustomerUnique setting equals the
        /// value tested below, the Order object adds text rows and sets the printed and delivered
        /// flags. Any other setting appends the number to the document comment through ADK calls.
        /// It is callable as an extension method on the document number string.
        /// </summary>
        public static ErrorClass UpdateKolliNoToVisma(this string inDocNo, string inKolliNo)
        {
            ErrorClass rc = new ErrorClass();

            // The text starts with today's short date and a ';', so splitting it yields at least
            // two parts. For example, inKolliNo "K1;K2" gives "<date>;K1;K2" and the parts <date>,
            // "K1" and "K2".
            string dateAndKolliNos = "" + System.DateTime.Now.ToShortDateString() + ";" + inKolliNo;
            string[] splitKolliNos = dateAndKolliNos.Split(';');

            #region Saved in Text
            // This branch works only on orders through the Order object, and it takes the number
            // with all leading 'O' characters removed from inDocNo.
            if (GalveVia.Properties.Settings.Default.CustomerUnique == "Zentavik")
            {
                Order ft = new Order();
                ft.DocumentNumber = inDocNo.TrimStart('O');
                // AdkFind may land on a nearby order, so the number found must be the one asked for.
                if (ft.Find() && ft.DocumentNumber == inDocNo.TrimStart('O'))
                {
                    // Cancelled orders, and orders whose ConnectionNumber2 is anything but "0",
                    // are left untouched and reported as success.
                    if ((ft.Cancelled == "True" ||
                        ft.ConnectionNumber2 != "0"))
                    {
                        ft.CloseObject();
                        rc.ErrorCode = 0;
                        return rc;
                    }

                    // The flags are strings holding "True" or "False". The sequence is fixed:
                    // clear both printed flags and save, add the rows and save, set both printed
                    // flags and save, then set Delivered and save. Each failed Update closes the
                    // object and returns a message from GetErrorMsgFromAdmin.
                    ft.DocumentPrinted = "False";
                    ft.DeliveryNotePrinted = "False";
                    if (ft.Update())
                    {
                        //Rows
                        if (splitKolliNos.Length > 1)
                        {
                            // The whole text is added as one text row, followed by each
                            // ';'-separated part as its own row. For "K1;K2" that makes four rows:
                            // the full string, the date, "K1" and "K2".
                            DocumentRow R = new DocumentRow();
                            R.RowType = "T";
                            R.RowText = dateAndKolliNos;
                            ft.Rows.Add(R);
                            foreach (string lin in splitKolliNos)
                            {
                                DocumentRow R1 = new DocumentRow();
                                R1.RowType = "T";
                                R1.RowText = lin;
                                ft.Rows.Add(R1);
                            }
                        }
                        else
                        {
                            DocumentRow R = new DocumentRow();
                            R.RowType = "T";
                            R.RowText = dateAndKolliNos;
                            ft.Rows.Add(R);
                        }

                        // Nrows is set from the row list so that the saved row count includes the
                        // rows just added.
                        ft.Nrows = ft.Rows.Count.ToString();
                        if (ft.Update())
                        {
                            ft.DocumentPrinted = "True";
                            ft.DeliveryNotePrinted = "True";
                            if (ft.Update())
                            {
                                ft.Delivered = "True";
                                if (ft.Update())
                                {
                                    ft.CloseObject();
                                    rc.ErrorCode = 0;
                                    return rc;
                                }
                                else
                                {
                                    rc.ErrorCode = 1;
                                    rc.ErrorText = "Fel vid statusupdatering av order: " + ft.GetErrorMsgFromAdmin();
                                    ft.CloseObject();
                                    return rc;
                                }
                            }
                            else
                            {
                                rc.ErrorCode = 1;
                                rc.ErrorText = "Fel vid statusupdatering av order: " + ft.GetErrorMsgFromAdmin();
                                ft.CloseObject();
                                return rc;
                            }

                        }
                        else
                        {
                            rc.ErrorCode = 1;
                            rc.ErrorText = "Fel vid tilläggande av kollinummer i order: " + ft.GetErrorMsgFromAdmin();
                            ft.CloseObject();
                            return rc;
                        }

                    }
                    else
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid statusupdatering av order: " + ft.GetErrorMsgFromAdmin();
                        ft.CloseObject();
                        return rc;
                    }
                }
                else
                {
                    // A document the Order object cannot find, or a find that returns another
                    // number, is an error; the object is closed before returning.
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Dokument " + inDocNo.TrimStart('O') + " hittades ej i Visma.";
                    ft.CloseObject();
                    return rc;
                }

            }
            else
            {
                #endregion

                int iHandle = 0;
                Api.ADKERROR adkError;
                // The first character picks the register. Any prefix other than "O" or "F" returns
                // success without touching Visma, and an empty inDocNo makes Substring throw
                // ArgumentOutOfRangeException.
                string registertyp = inDocNo.Substring(0, 1);
                if (registertyp != "O" && registertyp != "F")
                {
                    rc.ErrorCode = 0;
                    return rc;
                }
                if (registertyp == "O")
                {
                    iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eOrder);
                    adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eOrderNr);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid skrivning till sorteringsordning order. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                }

                if (registertyp == "F")
                {
                    iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eFakturering);
                    adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eInvoiceNr);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid skrivning till sorteringsordning faktura. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                }
                adkError = Api.AdkSetDouble(iHandle, 0, Convert.ToDouble(inDocNo.Substring(1)));

                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid skrivning till dokumentnummer att söka. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                adkError = Api.AdkFind(iHandle);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Dokument " + inDocNo.Substring(1) + " hittades ej i Visma. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                double foundDocumentNo = 0;
                adkError = Api.AdkGetDouble(iHandle, 0, ref foundDocumentNo);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid hämtning av funnet dokumentnummer. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }
                // The match is checked as text: the number read back is formatted with ToString
                // and compared with the characters after the prefix. "O42" passes when 42 is
                // found, while "O042" is reported as not found.
                if (foundDocumentNo.ToString() != inDocNo.Substring(1))
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Dokument " + inDocNo.Substring(1) + " hittades ej i Visma.";
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }

                string orderComment = new string(' ', 120);
                adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderKommentar, ref orderComment, 120);
                // The parcel number is appended only if it does not already appear in the comment,
                // so repeated calls do not duplicate it. The stored comment is read from a
                // 120-character space-padded buffer, and that padding is trimmed before the
                // appended " " and number.
                if (!orderComment.Contains(inKolliNo))//Don't save if already exists
                {
                    string commentValue;
                    if (string.IsNullOrWhiteSpace(orderComment))
                    {
                        commentValue = inKolliNo;
                    }
                    else
                    {
                        commentValue = orderComment.TrimEnd() + " " + inKolliNo;
                    }
                    adkError = Api.AdkSetStr(iHandle, (int)Api.EOrder.eOrderKommentar, ref commentValue);
                    if (adkError.lRc != 0)
                    {
                        rc.ErrorCode = 1;
                        rc.ErrorText = "Fel vid skrivning av kollinummer. Felkod: " + adkError.lRc;
                        adkError = Api.AdkDeleteStruct(iHandle);
                        return rc;
                    }
                }
                // The update runs whether or not the comment changed; a failed update, for example
                // of a document being edited, is returned as an error.
                adkError = Api.AdkUpdate(iHandle);
                if (adkError.lRc != 0)
                {
                    rc.ErrorCode = 1;
                    rc.ErrorText = "Fel vid AdkUpdate. Felkod: " + adkError.lRc;
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return rc;
                }

                adkError = Api.AdkDeleteStruct(iHandle);
            }
            // The special-setting branch returns on every path inside it, so this success return
            // is reached only after the comment update has gone through.
            rc.ErrorCode = 0;
            return rc;
        }

        /// <summary>
        /// Opens its own connection and checks that the document exists. It then reads the
        /// department field and writes the same trimmed value back before AdkUpdate. Only update
        /// result 1005 yields true; every other outcome, including a successful update, yields
        /// false. The connection is closed on every path once it is open.
        /// </summary>
        public static bool checkEdit(string inFtgpath, string inAdmPath, string inRegister, string inDocument)
        {

            ErrorClass rc = new ErrorClass();

            // The connection is opened from the company and program paths. If opening fails, false
            // is returned before anything needs closing.
            rc = VismaConnectManager.ConnectToSpcs(inFtgpath, inAdmPath);
            if (rc.ErrorCode != 0)
            {
                return false;
            }

            // Check if registered in Visma
            if (inRegister == "3")
            {
                // The existence check uses CheckIfOrderExist or CheckIfInvoiceExist, which free
                // their own handles. The record is therefore found a second time below on a fresh
                // handle before it can be written.
                rc = VismaManager.CheckIfOrderExist(Convert.ToDouble(inDocument));
                if (rc.ErrorCode != 0)
                {
                    VismaConnectManager.CloseVismaConnection();
                    return false;
                }
                bool iExist = (bool)rc.ReturnValue;
                if (!iExist)
                {
                    VismaConnectManager.CloseVismaConnection();
                    return false;
                }
            }

            if (inRegister == "4")
            {
                rc = VismaManager.CheckIfInvoiceExist(Convert.ToDouble(inDocument));
                if (rc.ErrorCode != 0)
                {
                    VismaConnectManager.CloseVismaConnection();
                    return false;
                }
                bool iExist = (bool)rc.ReturnValue;
                if (!iExist)
                {
                    VismaConnectManager.CloseVismaConnection();
                    return false;
                }
            }

            int iHandle = 0;
            Api.ADKERROR adkError;
            if (inRegister == "3")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eOrder);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eOrderNr);
                if (adkError.lRc != 0)
                {
                    adkError = Api.AdkDeleteStruct(iHandle);
                    VismaConnectManager.CloseVismaConnection();
                    return false;
                }
            }

            if (inRegister == "4")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eFakturering);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eInvoiceNr);
                if (adkError.lRc != 0)
                {
                    adkError = Api.AdkDeleteStruct(iHandle);
                    VismaConnectManager.CloseVismaConnection();
                    return false;
                }
            }
            adkError = Api.AdkSetDouble(iHandle, 0, Convert.ToDouble(inDocument));

            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                VismaConnectManager.CloseVismaConnection();
                return false;
            }
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                VismaConnectManager.CloseVismaConnection();
                return false;
            }
            double foundDocumentNo = 0;
            adkError = Api.AdkGetDouble(iHandle, 0, ref foundDocumentNo);
            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                VismaConnectManager.CloseVismaConnection();
                return false;
            }
            if (foundDocumentNo != Convert.ToDouble(inDocument))
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                VismaConnectManager.CloseVismaConnection();
                return false;
            }

            //Edit dispartment

            string department = new string(' ', 8);
            // The department is read and written with the EOrder field code for both registers.
            // The trimmed value written back is the value just read, so the update leaves the
            // record's content unchanged.
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderAvdelning, ref department, 8);
            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                VismaConnectManager.CloseVismaConnection();
                return false;
            }
            department = department.TrimEnd();
            adkError = Api.AdkSetStr(iHandle, (int)Api.EOrder.eOrderAvdelning, ref department);
            if (adkError.lRc != 0)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                VismaConnectManager.CloseVismaConnection();
                return false;
            }
            adkError = Api.AdkUpdate(iHandle);
            if (adkError.lRc == 1005)
            {
                adkError = Api.AdkDeleteStruct(iHandle);
                VismaConnectManager.CloseVismaConnection();
                return true; // Avdelningen
            }
            adkError = Api.AdkDeleteStruct(iHandle);
            VismaConnectManager.CloseVismaConnection();
            return false; // Avdelningen
        }

        /// <summary>
        /// Loads adk.dll from the given folder by appending "\adk.dll" to admPath. The module
        /// handle returned by LoadLibrary is discarded, so a failed load goes unreported here.
        /// </summary>
        private static void LoadLib(string admPath)
        {
            LoadLibrary(admPath + @"\adk.dll");
        }

        /// <summary>
        /// Appends the report's shipping numbers to the comment of the order or invoice named by
        /// model.Register and model.OrderNumber. Failures are logged through Log.Error and reported
        /// to the caller only as false; success returns true.
        /// </summary>
        internal static bool UpdateOrder(ReportModel model)
        {
            Api.ADKERROR adkError;
            int iHandle = 0;
            // The register comparison is case-insensitive through ToUpper, so "o" and "O" both
            // select orders and "f" and "F" both select invoices.
            if (model.Register.ToUpper() == "O")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eOrder);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eOrderNr);
                if (adkError.lRc != 0)
                {
                    Log.Error("Fel vid skrivning till sorteringsordning order. Felkod: " + adkError.lRc);
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return false;
                }
            }

            if (model.Register.ToUpper() == "F")
            {
                iHandle = Api.AdkCreateData((int)Api.ADK_STRUCTS.eFakturering);
                adkError = Api.AdkSetSortOrder(iHandle, Api.ADK_SORT_ORDER.eInvoiceNr);
                if (adkError.lRc != 0)
                {
                    Log.Error("Fel vid skrivning till sorteringsordning faktura. Felkod: " + adkError.lRc);
                    adkError = Api.AdkDeleteStruct(iHandle);
                    return false;
                }
            }
            adkError = Api.AdkSetDouble(iHandle, 0, Convert.ToDouble(model.OrderNumber.Trim()));

            if (adkError.lRc != 0)
            {
                Log.Error("Fel vid skrivning till dokumentnummer att söka. Felkod: " + adkError.lRc);
                adkError = Api.AdkDeleteStruct(iHandle);
                return false;
            }
            adkError = Api.AdkFind(iHandle);
            if (adkError.lRc != 0)
            {
                Log.Error("Dokument " + model.OrderNumber + " hittades ej i Visma. Felkod: " + adkError.lRc);
                adkError = Api.AdkDeleteStruct(iHandle);
                // On the two not-found paths the ADK session is also closed with AdkClose after
                // the handle is freed; the other failure paths only free the handle.
                Api.AdkClose();
                return false;
            }
            double foundDocumentNo = 0;
            adkError = Api.AdkGetDouble(iHandle, 0, ref foundDocumentNo);
            if (adkError.lRc != 0)
            {
                Log.Error("Fel vid hämtning av funnet dokumentnummer. Felkod: " + adkError.lRc);
                adkError = Api.AdkDeleteStruct(iHandle);
                return false;
            }
            // As in UpdateKolliNoToVisma, the match is checked as text, so a number with leading
            // zeros such as "042" is reported as not found even when 42 exists.
            if (foundDocumentNo.ToString() != model.OrderNumber.Trim())
            {
                Log.Error("Dokument " + model.OrderNumber + " hittades ej i Visma.");
                adkError = Api.AdkDeleteStruct(iHandle);
                Api.AdkClose();
                return false;
            }
            
            var comment = new string(' ', 120);
            adkError = Api.AdkGetStr(iHandle, (int)Api.EOrder.eOrderKommentar, ref comment, 120);
            // The comment read into the 120-character buffer is passed on padded;
            // CommentAndShippingNumbers trims it and adds only numbers it does not already
            // contain. The write and AdkUpdate run even when nothing new was added.
            string appendComment = CommentAndShippingNumbers(comment, model);
            adkError = Api.AdkSetStr(iHandle, (int)Api.EOrder.eOrderKommentar, ref appendComment);
            adkError = Api.AdkUpdate(iHandle);
            if (adkError.lRc != 0)
            {
                Log.Error("Fel vid AdkUpdate . Felkod: " + adkError.lRc);
                adkError = Api.AdkDeleteStruct(iHandle);
                return false;
            }
            
            adkError = Api.AdkDeleteStruct(iHandle);
            return true;
        }


        /// <summary>
        /// Returns the trimmed comment with the new shipping numbers appended through
        /// SList.ToString with the arguments shown. Trim removes leading spaces as well as trailing
        /// ones, so the comment is saved without leading blanks even when no number is added.
        /// </summary>
        static string CommentAndShippingNumbers(string comment, ReportModel reportModel) {
            SList<string> shippingNumbers = ShippingNumbers(reportModel, comment);
            if(shippingNumbers.IsEmpty())
            {
                return comment.Trim();
            }
            return comment.Trim() + shippingNumbers.ToString("", ";", ";");
        }

        /// <summary>
        /// Gathers the shipping numbers of every consignment entry in the report and drops those
        /// the comment already contains. Distinct then keeps each remaining value once.
        /// </summary>
        static SList<string> ShippingNumbers(ReportModel reportModel, string comment) {
            // Parcels of one consignment share its number, which is written once.
            return SList<string>.WithValues(reportModel.ConsignmentAndKolliNumbers.FlatMap<string>(consignmentAndKolliNumber => ShippingNumbers(consignmentAndKolliNumber, comment)).Distinct());
        }

        /// <summary>
        /// The filter uses substring matching: a number is dropped when it appears anywhere in the
        /// comment, so "123" counts as present in a comment holding "41234".
        /// </summary>
        static SList<string> ShippingNumbers(ConsignmentAndKolliNumber consignmentAndKolliNumber, string comment){
            return ShippingNumbers(consignmentAndKolliNumber).Filter(shippingNumber => !comment.Contains(shippingNumber));
        }

        /// <summary>
        /// The numbers reported depend on the configured type: KolliNumber values only,
        /// ConsignmentNumber values only, or, for any other value, KolliNumber values followed by
        /// ConsignmentNumber values.
        /// </summary>
        static SList<string> ShippingNumbers(ConsignmentAndKolliNumber consignmentAndKolliNumber){
            switch(ReportBackShippingNumbersTypes.ConfiguredReportBackShippingNumbersType())
            {
                case ReportBackShippingNumbersType.KolliNumber:  
                    return consignmentAndKolliNumber.KolliNumber.ToList();
                case ReportBackShippingNumbersType.ConsignmentNumber:  
                    return consignmentAndKolliNumber.ConsignmentNumber.ToList();
                default:  
                    return consignmentAndKolliNumber.KolliNumber.ToList().Concat(consignmentAndKolliNumber.ConsignmentNumber.ToList());
            }
        }
    }
}
