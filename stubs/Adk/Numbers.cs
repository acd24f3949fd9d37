// Stands in for the accounting program Visma Administration's ADK library: a plain stand-in so the
// program's code can run here. This file holds the numbers: tables, fields and sort orders. They
// agree with the raw numbers the model classes in src/Systems/VismaAdministration/Model/Adk use for
// the same table or field, so VismaManager (which uses these names) and the model classes (which use
// numbers) see the same data.

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public static partial class Api
    {
        public enum ADK_FIELD_TYPE { eUnused = 0, eBool = 1, eChar = 2, eDouble = 4, eDate = 5, eData = 6 }

        public enum ADK_BAR_CODE_TYPE { eEmpty = 0 }

        /// <summary>Tables VismaManager opens by name. Orders 2 (Order.cs), articles 1 (Articles.cs),
        /// dispatchers 31 (Dispatcher.cs); the others are the tables Invoice.cs, Customer.cs and
        /// Contacts.cs open.</summary>
        public enum ADK_STRUCTS
        {
            eKundkort = (int)Structures.ADK_CUSTOMER_I,
            eArtikel = 1,
            eOrder = 2,
            eFakturering = (int)eAdkDocumentType.AdkOeSpecialFactureraArkivInv,
            eSpeditor = 31,
            eContact = (int)Structures.ADK_CONTACT,
        }

        /// <summary>Document tables; each one's rows live in the table after it.</summary>
        public enum eAdkDocumentType { AdkOeAffarerArkiv = 4, AdkOeSpecialFactureraArkivInv = 6 }

        public enum eAdkDocumentTableType
        {
            AdkOeAffarerArkivFiles = 5, AdkOeFakturasparArkivInvFiles = 7, AdkOeManuellInleverans = 29,
            AdkOeManuellUtleverans = 30, AdkOeMedlem = 50, AdkOeFakturaRotFiles = 73,
        }

        /// <summary>Order and invoice header fields, numbered as the properties of OOFBase (Order.cs).</summary>
        public enum EOrder
        {
            eOrderDatum = 8,            // Date1
            eOrderDatumTid = 9,         // Date2 (delivery date)
            eOrderLevererad = 10,       // Delivered
            eOrderOrderAvKundNr = 14,   // CustomerNumber
            eOrderNamn = 15,            // CustomerName
            eOrderAdress1 = 16,         // MailingAddress
            eOrderAdress2 = 17,         // MailingAddress2
            eOrderPostnr = 18,          // ZipCode
            eOrderOrt = 19,             // City
            eOrderLevNamn = 21,         // DeliveryName
            eOrderLevAdress1 = 22,      // DeliveryAddress1
            eOrderLevAdress2 = 23,      // DeliveryAddress2
            eOrderLevPostNr = 24,       // DeliveryZipCode
            eOrderLevOrt = 25,          // DeliveryCity
            eOrderKontakt = 27,         // YourReference
            eOrderErtOrdernr = 28,      // CustomerOrderNumber
            eOrderBetvillkor = 46,      // Paymentsterm
            eOrderLevsatt = 47,         // TermsOfDelivery (read as "Leveransvillkor")
            eOrderLevsattofA = 48,      // WayOfDelivery (read as "Leveranssätt")
            eOrderFritext3 = 49,        // Text1
            eOrderFritext4 = 50,        // Text2
            eOrderFritext5 = 51,        // Text3
            eOrderAvdelning = 64,       // ProfitCentre
            eOrderNetto = 97,           // Net
            eOrderRad1 = 103,           // ApiRowField
            eOrderNrader = 104,         // Nrows
            eOrderKommentar = 105,      // LocalRemark
            eOrderGlnEan = 109,         // DeliveryEANLOC
            eOrderSpeditor = 110,       // DispatcherCode
            eOrderLandkod = 113,        // CountryCode
            eOrderLevLandkod = 114,     // DeliveryCountryCode
        }

        /// <summary>Invoice-only header fields, numbered as OOFBase.Balance and OOFBase.OCR.</summary>
        public enum EFakturering { eInvoiceKravbelopp = 62, eInvoiceOcrNoIHand = 112 }

        public enum EContact
        {
            eContactName = (int)FieldCodes.CodeContact.eCodeContactPerson3,
            eContactCustno = (int)FieldCodes.CodeContact.eCodeCustomerNr,
            eContactTelefon1 = (int)FieldCodes.CodeContact.eCodeTelephone,
            eContactTelefon2 = (int)FieldCodes.CodeContact.eCodeTelephone2,
            eContactMobiltelefon = (int)FieldCodes.CodeContact.eCodeMobilePhone,
            eContactEpost = (int)FieldCodes.CodeContact.eCodeEMAIL,
        }

        /// <summary>Document row fields, numbered as DocumentRowBaseFunction.ArticleNumber and Quantity1.</summary>
        public enum ERad { eRadArtNr = 0, eRadAntal = 2 }

        /// <summary>Article fields, numbered as Articles.Weight.</summary>
        public enum EArtikel { eArtikelVikt = 17 }

        public enum ACCOUNT_FIELDS
        {
            eAccountNr = 0, eAccountName = 1, eAccountVatCode = 2, eAccountDebitCredit = 3, eAccountNotActive = 4,
            eAccountProject = 5, eAccountProfitCentre = 6, eAccountProjectOnPostingAccount = 7,
            eAccountProfitCentreOnPostingAccount = 8, eAccountYear = 9,
        }

        /// <summary>Sort orders; KeyFields says which fields each one sorts on.</summary>
        public enum ADK_SORT_ORDER
        {
            eCustomerNr, eCustomerName, eContact, eContactCustomerNr, eCustomerPaymentInvoice,
            eOrderNr, eOrderDate, eInvoiceNr, eInvoiceDate, eOfferNr, eDeliveryNoteNr, eAgreementNr,
            eArticleNr, eArticleName, eArticleBarCode, eArticleParcelArticleNrParcel, ePriceArticleNr,
            ePurchasePriceArticleNrAll, eSupplierNr, eSupplierInvoiceNr, eAccountActiveNr, eVerificationNr,
            eBookingNr, eProjectCode, eMemberNr, eManualDeliveryIn, eManualDeliveryOut, eDispatcher,
            eWayOfPayment, eFreeCategory, eTaxReductionOrderNumber, eTaxReductionInvoiceNumber,
            eTaxReductionAgreementNumber, eCodeOfArticleGroup, eCodeOfBookingyear, eCodeOfBookingyearStart,
            eCodeOfCountryCode, eCodeOfCurrency, eCodeOfCustomerCategory, eCodeOfDistrict, eCodeOfPriceList,
            eCodeOfProfitCentreUnit, eCodeOfSeller, eCodeOfTermsOfDelivery, eCodeOfTermsOfPayment,
            eCodeOfUnit, eCodeOfWayOfDelivery,
        }
    }

    /// <summary>Table numbers used by Customer, Contacts and CustomerCategory.</summary>
    public enum Structures
    {
        ADK_CUSTOMER_I = 0,
        ADK_CODE_OF_CUSTOMER_CATEGORY = 18,
        ADK_CONTACT = 69,
    }

    /// <summary>Field numbers within those tables.</summary>
    public static class FieldCodes
    {
        /// <summary>Customer register. VismaManager.GetCustomerInfoByCustomerNo reads fields 0, 9, 10, 11,
        /// 47, 62, 74 and 88 by these names.</summary>
        public enum CodeCustomer
        {
            eCodeCustomerNumber = 0, eCodeCustomerName = 1, eCodeShortName = 2,
            eCodeMailingAddress = 3, eCodeMailingAddress2 = 4, eCodeVisitingAddress = 5,
            eCodeZipCode = 6, eCodeCity = 7, eCodeCountry = 8,
            eCodePhone = 9, eCodePhone2 = 10, eCodeFax = 11,
            eCodeDeliveryName = 12, eCodeDeliveryAddress1 = 13, eCodeDeliveryAddress2 = 14,
            eCodeDeliveryZipCode = 16, eCodeDeliveryCity = 17, eCodeDeliveryCountry = 18,
            eCodeDeliveryPhone = 19, eCodeDeliveryPhone2 = 20, eCodeDeliveryFax = 21,
            eCodeReference = 22, eCodeOrganisationNumber = 25, eCodeMemberCategory = 26,
            eCodeDeliveryTerms = 29, eCodePaymentTerms = 30, eCodeWayOfDelivery = 31,
            eCodeReminder = 32, eCodeDemandFee = 33, eCodeInterestInvoice = 34,
            eCodeCodeOfCurrency = 37, eCodeCodeOfLanguage = 38, eCodeExport = 41,
            eCodeLastInvoiceDate = 42, eCodePriceList = 43, eCodeRemark1 = 46, eCodeRemark2 = 47,
            eCodeCreditLimit = 48, eCodeAmount = 53, eCodeSortOrder = 58, eCodeVATNumber = 59,
            eCodeEUCustomer = 61, eCodeEMail = 62, eCodeDispatcher = 67,
            eCodeCodeOfCountry = 70, eCodeDeliveryCodeOfCountry = 71,
            eCodePhone3 = 74, eCodeDeliveryPhone3 = 75, eCodeBuildService = 78, eCodeMobilePhone = 88,
            eCodeAcceptCommercialEmail = 89, eCodeAcceptCommercialSms = 90,
            eCodeIgnoreOrgNrCheck = 93, eCodeProfitCenter = 95,
        }

        /// <summary>Contact register. Contacts.cs maps both ContactName and Name to eCodeContactPerson3
        /// and Sign to eCodeContactPerson2.</summary>
        public enum CodeContact
        {
            eCodeId = 0, eCodeContactPerson2 = 1, eCodeContactPerson3 = 2,
            eCodeCustomerNr = 3, eCodeSupplierNr = 4, eCodeTitle = 5,
            eCodeTelephone = 6, eCodeTelephone2 = 7, eCodeMobilePhone = 8, eCodeEMAIL = 9,
            eCodeCompanyName = 10, eCodeMailingAddress = 11, eCodeMailingAddress2 = 12,
            eCodeVisitingAddress = 13, eCodeZipCode = 14, eCodeCity = 15,
            eCodeCountryCode = 16, eCodeCountry = 17, eCodeNotes = 18,
            eCodeAcceptCommercialEmail = 19, eCodeAcceptCommercialSms = 20,
            eCodeCategory = 21, eCodeDeleteIncludeMainRef = 22,
        }

        /// <summary>Customer category codes.</summary>
        public enum CodeCustomerCategory
        {
            eCodeCode = 0, eCodeText = 1, eCodeMemberCategory = 2,
        }
    }
}
