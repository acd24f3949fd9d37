/*
 * Maps an order-type record to named string properties, each of which reads and writes one
 * numbered field of the current record through GetFieldValueAsString and SetFieldValueFromString.
 * OOFBase holds this field map and two lookups: each calls ResetStruct, clears the shared
 * exactMatching list, matches one field exactly, loads rows with GetRows and returns whether a
 * match was found. FindCustomerNr also switches the sort order for its search and switches it back
 * afterwards. ReturnCurrent copies 55 values into a DataSourceOOF. Order fixes the struct, the
 * value 3 and order-number sorting, and can create an invoice linked to the current order;
 * OrderTaxReduction only fixes its base arguments.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// The field index in each accessor, not the property name, decides which field is touched.
    /// Only one index, 62, is used by two properties here, so a new property must take an index not
    /// already in use.
    /// </summary>
    public class OOFBase : DocumentBaseFunctions
    {
        /// <summary>
        /// Field 62 also backs Balance, so setting Amount changes what Balance returns and the
        /// reverse. ReturnCurrent copies this value only under the name Balance.
        /// </summary>
        public string Amount
        {
            get
            {
                return GetFieldValueAsString(62);
            }
            set
            {
                SetFieldValueFromString(62, value, int.MaxValue, false);
            }
        }
        /// <summary>
        /// Field 136 sits just before TimeStamp2 at 137 and CustomerReferenceSign at 138.
        /// ReturnCurrent does not copy it.
        /// </summary>
        public string AgreementDateType
        {
            get
            {
                return GetFieldValueAsString(136);
            }
            set
            {
                SetFieldValueFromString(136, value, int.MaxValue, false);
            }
        }
        /// <summary>
        /// Uses the same field 62 as Amount. This is the name ReturnCurrent uses, as the second
        /// DataSourceOOF argument.
        /// </summary>
        public string Balance
        {
            get
            {
                return GetFieldValueAsString(62);
            }
            set
            {
                SetFieldValueFromString(62, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 78 is separate from the field 62 shared by Amount and Balance, so the two balance
        /// values can differ. It sits inside the account run from 75 to 86.
        /// </summary>
        public string Balance2
        {
            get
            {
                return GetFieldValueAsString(78);
            }
            set
            {
                SetFieldValueFromString(78, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// BasisOfVat0 to BasisOfVat4 take the consecutive fields 65 to 69, so BasisOfVatN lives at
        /// 65 + N; for example, BasisOfVat3 is field 68.
        /// </summary>
        public string BasisOfVat0
        {
            get
            {
                return GetFieldValueAsString(65);
            }
            set
            {
                SetFieldValueFromString(65, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 66 is in the 65–69 run. ReturnCurrent copies none of the BasisOfVat values.
        /// </summary>
        public string BasisOfVat1
        {
            get
            {
                return GetFieldValueAsString(66);
            }
            set
            {
                SetFieldValueFromString(66, value, int.MaxValue, false);
            }
        }


        public string BasisOfVat2
        {
            get
            {
                return GetFieldValueAsString(67);
            }
            set
            {
                SetFieldValueFromString(67, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 68 is the fourth of the five BasisOfVat fields.
        /// </summary>
        public string BasisOfVat3
        {
            get
            {
                return GetFieldValueAsString(68);
            }
            set
            {
                SetFieldValueFromString(68, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 69 closes the BasisOfVat run; the next index, 70, belongs to Vat1Amount.
        /// </summary>
        public string BasisOfVat4
        {
            get
            {
                return GetFieldValueAsString(69);
            }
            set
            {
                SetFieldValueFromString(69, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 119 lies between Date3 at 118 and CashReceipt at 121. ReturnCurrent does not copy
        /// it.
        /// </summary>
        public string BuildService
        {
            get
            {
                return GetFieldValueAsString(119);
            }
            set
            {
                SetFieldValueFromString(119, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 95 is passed to DataSourceOOF directly after ProjectCode.
        /// </summary>
        public string BookOrder
        {
            get
            {
                return GetFieldValueAsString(95);
            }
            set
            {
                SetFieldValueFromString(95, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 7 is part of the run of fields 5 to 12: NotCompleted, DocumentPrinted, Cancelled,
        /// Date1, Date2, Delivered, PickPrinted and DeliveryNotePrinted. ReturnCurrent copies all
        /// of them except DocumentPrinted and PickPrinted.
        /// </summary>
        public string Cancelled
        {
            get
            {
                return GetFieldValueAsString(7);
            }
            set
            {
                SetFieldValueFromString(7, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// The account fields lie at 75 to 86: CustomerDemandAccount 75, CargoAccount 76,
        /// DispatchFeeAccount 77, Vat1Account to Vat4Account 81 to 84, RoundOffAccount 85 and
        /// DiscountAccount 86. Balance2 at 78 falls inside this range.
        /// </summary>
        public string CargoAccount
        {
            get
            {
                return GetFieldValueAsString(76);
            }
            set
            {
                SetFieldValueFromString(76, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 56 is paired with CargoVatCode at 57, in the same way that DispatchFee at 58 is
        /// paired with VatCodeDispatchFee at 59. Only the two amounts reach ReturnCurrent.
        /// </summary>
        public string CargoAmount
        {
            get
            {
                return GetFieldValueAsString(56);
            }
            set
            {
                SetFieldValueFromString(56, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 121 follows BuildService at 119. ReturnCurrent does not copy it.
        /// </summary>
        public string CashReceipt
        {
            get
            {
                return GetFieldValueAsString(121);
            }
            set
            {
                SetFieldValueFromString(121, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 57 holds the code that goes with CargoAmount at 56. ReturnCurrent does not copy
        /// it.
        /// </summary>
        public string CargoVatCode
        {
            get
            {
                return GetFieldValueAsString(57);
            }
            set
            {
                SetFieldValueFromString(57, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// The customer address fields run from 14 to 20: CustomerNumber, CustomerName,
        /// MailingAddress, MailingAddress2, ZipCode, City and Country. CountryCode is kept apart,
        /// at 113.
        /// </summary>
        public string City
        {
            get
            {
                return GetFieldValueAsString(19);
            }
            set
            {
                SetFieldValueFromString(19, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 45 sits next to InvoiceDiscount at 44. ReturnCurrent copies only InvoiceDiscount.
        /// </summary>
        public string CodeOfDiscount
        {
            get
            {
                return GetFieldValueAsString(45);
            }
            set
            {
                SetFieldValueFromString(45, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// ConnectionNumber1 to ConnectionNumber4 use fields 1 to 4, directly after DocumentNumber
        /// at 0. ReturnCurrent passes ConnectionNumber2 before ConnectionNumber1 and passes neither
        /// 3 nor 4.
        /// </summary>
        public string ConnectionNumber1
        {
            get
            {
                return GetFieldValueAsString(1);
            }
            set
            {
                SetFieldValueFromString(1, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Order.CreateInvoice reads this value. When its flag is set, any value other than "0" or
        /// an empty string is returned as the existing invoice number, and no new invoice is
        /// created.
        /// </summary>
        public string ConnectionNumber2
        {
            get
            {
                return GetFieldValueAsString(2);
            }
            set
            {
                SetFieldValueFromString(2, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 3 is set and read only through this property in the code shown.
        /// </summary>
        public string ConnectionNumber3
        {
            get
            {
                return GetFieldValueAsString(3);
            }
            set
            {
                SetFieldValueFromString(3, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 4 is the last connection field; the next index, 5, is NotCompleted.
        /// </summary>
        public string ConnectionNumber4
        {
            get
            {
                return GetFieldValueAsString(4);
            }
            set
            {
                SetFieldValueFromString(4, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 116 is the third argument of the DataSourceOOF built by ReturnCurrent.
        /// </summary>
        public string ContractNumber
        {
            get
            {
                return GetFieldValueAsString(116);
            }
            set
            {
                SetFieldValueFromString(116, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 20 closes the customer address run that begins at 14.
        /// </summary>
        public string Country
        {
            get
            {
                return GetFieldValueAsString(20);
            }
            set
            {
                SetFieldValueFromString(20, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 113 is paired with DeliveryCountryCode at 114. Both are the last two DataSourceOOF
        /// arguments, in this order.
        /// </summary>
        public string CountryCode
        {
            get
            {
                return GetFieldValueAsString(113);
            }
            set
            {
                SetFieldValueFromString(113, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// CreatedINVCOM, CreatedSend and CreatedReceived are fields 124, 125 and 126, declared
        /// here in reverse order. ReturnCurrent copies none of them.
        /// </summary>
        public string CreatedReceived
        {
            get
            {
                return GetFieldValueAsString(126);
            }
            set
            {
                SetFieldValueFromString(126, value, int.MaxValue, false);
            }
        }

        public string CreatedSend
        {
            get
            {
                return GetFieldValueAsString(125);
            }
            set
            {
                SetFieldValueFromString(125, value, int.MaxValue, false);
            }
        }


        public string CreatedINVCOM
        {
            get
            {
                return GetFieldValueAsString(124);
            }
            set
            {
                SetFieldValueFromString(124, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Fields 106 and 107 pair CreditInvoiceCopyNumber with CreditInvoiceCopyWhat.
        /// </summary>
        public string CreditInvoiceCopyNumber
        {
            get
            {
                return GetFieldValueAsString(106);
            }
            set
            {
                SetFieldValueFromString(106, value, int.MaxValue, false);
            }
        }


        public string CreditInvoiceCopyWhat
        {
            get
            {
                return GetFieldValueAsString(107);
            }
            set
            {
                SetFieldValueFromString(107, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 111 follows DispatcherCode at 110. ReturnCurrent does not copy it.
        /// </summary>
        public string CreditNoteStorageAffect
        {
            get
            {
                return GetFieldValueAsString(111);
            }
            set
            {
                SetFieldValueFromString(111, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Fields 33 to 36 are Currency, LanguageCode, CurrencyRate and CurrencyUnit. ReturnCurrent
        /// copies only Currency and CurrencyRate.
        /// </summary>
        public string Currency
        {
            get
            {
                return GetFieldValueAsString(33);
            }
            set
            {
                SetFieldValueFromString(33, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 35 is copied by ReturnCurrent, placed between Text3 and Export.
        /// </summary>
        public string CurrencyRate
        {
            get
            {
                return GetFieldValueAsString(35);
            }
            set
            {
                SetFieldValueFromString(35, value, int.MaxValue, false);
            }
        }


        public string CurrencyUnit
        {
            get
            {
                return GetFieldValueAsString(36);
            }
            set
            {
                SetFieldValueFromString(36, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Passes true as the last SetFieldValueFromString argument, as CustomerReferenceSign,
        /// CustomerInvoiceVatNumber and CustomerName also do. Every other setter in this class
        /// passes false, so keep the flag when copying or moving one of these four.
        /// </summary>
        public string CustomerDemandAccount
        {
            get
            {
                return GetFieldValueAsString(75);
            }
            set
            {
                SetFieldValueFromString(75, value, int.MaxValue, true);
            }
        }

        /// <summary>
        /// Reference in OrderHead
        /// </summary>
        public string CustomerReferenceSign
        {
            // Field 138 is far from the other reference fields at 27 to 30. Its setter passes true
            // as its last argument.
            get
            {
                return GetFieldValueAsString(138);
            }
            set
            {
                SetFieldValueFromString(138, value, int.MaxValue, true);
            }
        }

        /// <summary>
        /// Field 87 is one of the four true-flag setters. ReturnCurrent copies this value.
        /// </summary>
        public string CustomerInvoiceVatNumber
        {
            get
            {
                return GetFieldValueAsString(87);
            }
            set
            {
                SetFieldValueFromString(87, value, int.MaxValue, true);
            }
        }

        /// <summary>
        /// Field 15 is written with the last argument true, unlike CustomerNumber at 14 just below.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return GetFieldValueAsString(15);
            }
            set
            {
                SetFieldValueFromString(15, value, int.MaxValue, true);
            }
        }


        /// <summary>
        /// FindCustomerNr matches its argument against field 14, so this is the value that search
        /// compares.
        /// </summary>
        public string CustomerNumber
        {
            get
            {
                return GetFieldValueAsString(14);
            }
            set
            {
                SetFieldValueFromString(14, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Fields 27 to 30 hold YourReference, CustomerOrderNumber, CustomerReferenceNumber and
        /// OurReference. ReturnCurrent copies all of these except CustomerReferenceNumber.
        /// </summary>
        public string CustomerOrderNumber
        {
            get
            {
                return GetFieldValueAsString(28);
            }
            set
            {
                SetFieldValueFromString(28, value, int.MaxValue, false);
            }
        }


        public string CustomerReferenceNumber
        {
            get
            {
                return GetFieldValueAsString(29);
            }
            set
            {
                SetFieldValueFromString(29, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Fields 100 to 102 are ContributionMargin, Value and TypeInText. ReturnCurrent copies
        /// none of them.
        /// </summary>
        public string ContributionMargin
        {
            get
            {
                return GetFieldValueAsString(100);
            }
            set
            {
                SetFieldValueFromString(100, value, int.MaxValue, false);
            }
        }


        // Datum1
        public string Date1
        {
            get
            {
                // Date1 and Date2 are the tenth and eleventh DataSourceOOF arguments in
                // ReturnCurrent.
                return GetFieldValueAsString(8);
            }
            set
            {
                SetFieldValueFromString(8, value, int.MaxValue, false);
            }
        }

        // Datum2
        public string Date2
        {
            get
            {
                return GetFieldValueAsString(9);
            }
            set
            {
                SetFieldValueFromString(9, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 118 is not next to Date1 at 8 and Date2 at 9. ReturnCurrent does not copy it.
        /// </summary>
        public string Date3
        {
            get
            {
                return GetFieldValueAsString(118);
            }
            set
            {
                SetFieldValueFromString(118, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 10 is copied by ReturnCurrent, placed after CustomerOrderNumber.
        /// </summary>
        public string Delivered
        {
            get
            {
                return GetFieldValueAsString(10);
            }
            set
            {
                SetFieldValueFromString(10, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Delivery addresses
        /// </summary>
        public string DeliveryAddress1
        {
            // The delivery fields run from 21 to 26: DeliveryName, DeliveryAddress1,
            // DeliveryAddress2, DeliveryZipCode, DeliveryCity and DeliveryCountry. ReturnCurrent
            // passes all of them in that order.
            get
            {
                return GetFieldValueAsString(22); // delivery
            }
            set
            {
                SetFieldValueFromString(22, value, int.MaxValue, false);
            }

        }

        /// <summary>
        /// Delivery addresses
        /// </summary>
        public string DeliveryAddress2
        {
            get
            {
                return GetFieldValueAsString(23); // delivery
            }
            set
            {
                SetFieldValueFromString(23, value, int.MaxValue, false);
            }

        }

        /// <summary>
        /// Field 109 follows EANLOC at 108. ReturnCurrent passes both, with EANLOC first.
        /// </summary>
        public string DeliveryEANLOC
        {
            get
            {
                return GetFieldValueAsString(109);
            }
            set
            {
                SetFieldValueFromString(109, value, int.MaxValue, false);
            }
        }


        public string DeliveryCity
        {
            get
            {
                return GetFieldValueAsString(25);
            }
            set
            {
                SetFieldValueFromString(25, value, int.MaxValue, false);
            }

        }


        public string DeliveryCountry
        {
            get
            {
                return GetFieldValueAsString(26);
            }
            set
            {
                SetFieldValueFromString(26, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 114 pairs with CountryCode at 113.
        /// </summary>
        public string DeliveryCountryCode
        {
            get
            {
                return GetFieldValueAsString(114);
            }
            set
            {
                SetFieldValueFromString(114, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 139 comes after CustomerReferenceSign at 138. ReturnCurrent does not copy it.
        /// </summary>
        public string DeliveryID
        {
            get
            {
                return GetFieldValueAsString(139);
            }
            set
            {
                SetFieldValueFromString(139, value, int.MaxValue, false);
            }
        }


        public string DeliveryName
        {
            get
            {
                return GetFieldValueAsString(21);
            }
            set
            {
                SetFieldValueFromString(21, value, int.MaxValue, false); // deliveryname
            }

        }


        /// <summary>
        /// Field 12 closes the run of fields 5 to 12.
        /// </summary>
        public string DeliveryNotePrinted
        {
            get
            {
                return GetFieldValueAsString(12);
            }
            set
            {
                SetFieldValueFromString(12, value, int.MaxValue, false);
            }
        }


        public string DeliveryZipCode
        {
            get
            {
                return GetFieldValueAsString(24);
            }
            set
            {
                SetFieldValueFromString(24, value, int.MaxValue, false); // deliveryzip
            }
        }

        /// <summary>
        /// Field 86 is the highest of the account fields.
        /// </summary>
        public string DiscountAccount
        {
            get
            {
                return GetFieldValueAsString(86);
            }
            set
            {
                SetFieldValueFromString(86, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 110 lies between DeliveryEANLOC at 109 and CreditNoteStorageAffect at 111.
        /// </summary>
        public string DispatcherCode
        {
            get
            {
                return GetFieldValueAsString(110);
            }
            set
            {
                SetFieldValueFromString(110, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 58 is copied by ReturnCurrent, directly before CargoAmount.
        /// </summary>
        public string DispatchFee
        {
            get
            {
                return GetFieldValueAsString(58);
            }
            set
            {
                SetFieldValueFromString(58, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 77 closes the first three account fields, 75 to 77.
        /// </summary>
        public string DispatchFeeAccount
        {
            get
            {
                return GetFieldValueAsString(77);
            }
            set
            {
                SetFieldValueFromString(77, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 31 is followed by SellerCode at 32 and Currency at 33.
        /// </summary>
        public string DistrictCode
        {
            get
            {
                return GetFieldValueAsString(31);
            }
            set
            {
                SetFieldValueFromString(31, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Fields 37 to 39 are Reminder, DemandFee and InvoiceInterest. ReturnCurrent copies none
        /// of them.
        /// </summary>
        public string DemandFee
        {
            get
            {
                return GetFieldValueAsString(38);
            }
            set
            {
                SetFieldValueFromString(38, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 0 is the key FindDocumentNr matches on and the first DataSourceOOF argument.
        /// Order.CreateInvoice also links a new invoice to this order through this value.
        /// </summary>
        public string DocumentNumber
        {
            get
            {
                return GetFieldValueAsString(0);
            }
            set
            {
                SetFieldValueFromString(0, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 6 is the only member of the 5–12 run, besides PickPrinted, that ReturnCurrent
        /// leaves out.
        /// </summary>
        public string DocumentPrinted
        {
            get
            {
                return GetFieldValueAsString(6);
            }
            set
            {
                SetFieldValueFromString(6, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 42 sits between IncVat at 41 and ListOfPriceCode at 43.
        /// </summary>
        public string DoNotCreateBackorder
        {
            get
            {
                return GetFieldValueAsString(42);
            }
            set
            {
                SetFieldValueFromString(42, value, int.MaxValue, false);
            }
        }


        public string EANLOC
        {
            get
            {
                return GetFieldValueAsString(108);
            }
            set
            {
                SetFieldValueFromString(108, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// EUAccountForQuarterly and EUThirdPartTrade are fields 89 and 90. ReturnCurrent copies
        /// neither.
        /// </summary>
        public string EUAccountForQuarterly
        {
            get
            {
                return GetFieldValueAsString(89);
            }
            set
            {
                SetFieldValueFromString(89, value, int.MaxValue, false);
            }
        }


        public string EUThirdPartTrade
        {
            get
            {
                return GetFieldValueAsString(90);
            }
            set
            {
                SetFieldValueFromString(90, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Export and IncVat are fields 40 and 41. Both are copied by ReturnCurrent.
        /// </summary>
        public string Export
        {
            get
            {
                return GetFieldValueAsString(40);
            }
            set
            {
                SetFieldValueFromString(40, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 94 pairs in name with PrintOptionExtraDocument at 145.
        /// </summary>
        public string ExtraDocumentPrinted
        {
            get
            {
                return GetFieldValueAsString(94);
            }
            set
            {
                SetFieldValueFromString(94, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Fields 96 to 99 are Gross, Net, TotalAmountExcludingOfVat and VatAmount. ReturnCurrent
        /// copies all of them except Net.
        /// </summary>
        public string Gross
        {
            get
            {
                return GetFieldValueAsString(96);
            }
            set
            {
                SetFieldValueFromString(96, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Overrides a base member, so a call made through a base reference also reads and writes
        /// field 127.
        /// </summary>
        public override string HasTaxReduction
        {
            get
            {
                return GetFieldValueAsString(127);
            }
            set
            {
                SetFieldValueFromString(127, value, int.MaxValue, false);
            }
        }

        public string IncVat
        {
            get
            {
                return GetFieldValueAsString(41);
            }
            set
            {
                SetFieldValueFromString(41, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 115 sits between DeliveryCountryCode at 114 and ContractNumber at 116.
        /// </summary>
        public string InvoiceBase
        {
            get
            {
                return GetFieldValueAsString(115);
            }
            set
            {
                SetFieldValueFromString(115, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 44 is copied by ReturnCurrent, placed after DeliveryNotePrinted.
        /// </summary>
        public string InvoiceDiscount
        {
            get
            {
                return GetFieldValueAsString(44);
            }
            set
            {
                SetFieldValueFromString(44, value, int.MaxValue, false);
            }
        }


        public string InvoiceInterest
        {
            get
            {
                return GetFieldValueAsString(39);
            }
            set
            {
                SetFieldValueFromString(39, value, int.MaxValue, false);
            }
        }

        public string LanguageCode
        {
            get
            {
                return GetFieldValueAsString(34);
            }
            set
            {
                SetFieldValueFromString(34, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 43 is followed by InvoiceDiscount at 44.
        /// </summary>
        public string ListOfPriceCode
        {
            get
            {
                return GetFieldValueAsString(43);
            }
            set
            {
                SetFieldValueFromString(43, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 105 is copied by ReturnCurrent, between RoundOff and Text1.
        /// </summary>
        public string LocalRemark
        {
            get
            {
                return GetFieldValueAsString(105);
            }
            set
            {
                SetFieldValueFromString(105, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Fields 16 and 17 are MailingAddress and MailingAddress2. ReturnCurrent passes both, in
        /// that order.
        /// </summary>
        public string MailingAddress
        {
            get
            {
                return GetFieldValueAsString(16);
            }
            set
            {
                SetFieldValueFromString(16, value, int.MaxValue, false);
            }
        }

        public string MailingAddress2
        {
            get
            {
                return GetFieldValueAsString(17);
            }
            set
            {
                SetFieldValueFromString(17, value, int.MaxValue, false);
            }

        }

        public string Net
        {
            get
            {
                return GetFieldValueAsString(97);
            }
            set
            {
                SetFieldValueFromString(97, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 5 opens the run of fields 5 to 12.
        /// </summary>
        public string NotCompleted
        {
            get
            {
                return GetFieldValueAsString(5);
            }
            set
            {
                SetFieldValueFromString(5, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Overrides a base member, so base code reading Nrows gets field 104, which is next to the
        /// 103 returned by ApiRowField.
        /// </summary>
        public override string Nrows
        {
            get
            {
                return GetFieldValueAsString(104);
            }
            set
            {
                SetFieldValueFromString(104, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 112 is passed by ReturnCurrent between OurReference and WayOfDelivery.
        /// </summary>
        public string OCR
        {
            get
            {
                return GetFieldValueAsString(112);
            }
            set
            {
                SetFieldValueFromString(112, value, int.MaxValue, false);
            }
        }

        public string OurReference
        {
            get
            {
                return GetFieldValueAsString(30);
            }
            set
            {
                SetFieldValueFromString(30, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Fields 46 to 48 are Paymentsterm, TermsOfDelivery and WayOfDelivery. ReturnCurrent
        /// passes the first two as its fourth and fifth arguments.
        /// </summary>
        public string Paymentsterm
        {
            get
            {
                return GetFieldValueAsString(46);
            }
            set
            {
                SetFieldValueFromString(46, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 74 is followed by CustomerDemandAccount at 75.
        /// </summary>
        public string PenaltyInterestRate
        {
            get
            {
                return GetFieldValueAsString(74);
            }
            set
            {
                SetFieldValueFromString(74, value, int.MaxValue, false);
            }
        }


        public string PickPrinted
        {
            get
            {
                return GetFieldValueAsString(11);
            }
            set
            {
                SetFieldValueFromString(11, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// PrintOption and PrintOptionExtraDocument are fields 143 and 145, the highest indices in
        /// this class.
        /// </summary>
        public string PrintOption
        {
            get
            {
                return GetFieldValueAsString(143);
            }
            set
            {
                SetFieldValueFromString(143, value, int.MaxValue, false);
            }
        }


        public string PrintOptionExtraDocument
        {
            get
            {
                return GetFieldValueAsString(145);
            }
            set
            {
                SetFieldValueFromString(145, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// ProjectCode and ProfitCentre are fields 63 and 64. Only ProjectCode reaches
        /// ReturnCurrent.
        /// </summary>
        public string ProfitCentre
        {
            get
            {
                return GetFieldValueAsString(64);
            }
            set
            {
                SetFieldValueFromString(64, value, int.MaxValue, false);
            }
        }


        public string ProjectCode
        {
            get
            {
                return GetFieldValueAsString(63);
            }
            set
            {
                SetFieldValueFromString(63, value, int.MaxValue, false);
            }
        }


        public string Reminder
        {
            get
            {
                return GetFieldValueAsString(37);
            }
            set
            {
                SetFieldValueFromString(37, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 123 is followed by the Created fields at 124 to 126.
        /// </summary>
        public string ReducedGeneralPensionFee
        {
            get
            {
                return GetFieldValueAsString(123);
            }
            set
            {
                SetFieldValueFromString(123, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// RoundOff is field 60 and RoundOffAccount is field 85. Only RoundOff is copied by
        /// ReturnCurrent.
        /// </summary>
        public string RoundOff
        {
            get
            {
                return GetFieldValueAsString(60);
            }
            set
            {
                SetFieldValueFromString(60, value, int.MaxValue, false);
            }
        }


        public string RoundOffAccount
        {
            get
            {
                return GetFieldValueAsString(85);
            }
            set
            {
                SetFieldValueFromString(85, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 93 comes before ExtraDocumentPrinted at 94 and BookOrder at 95.
        /// </summary>
        public string SaveText
        {
            get
            {
                return GetFieldValueAsString(93);
            }
            set
            {
                SetFieldValueFromString(93, value, int.MaxValue, false);
            }
        }


        public string SellerCode
        {
            get
            {
                return GetFieldValueAsString(32);
            }
            set
            {
                SetFieldValueFromString(32, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// SetOfVat1 to SetOfVat4 are fields 52 to 55, so SetOfVatN is at 51 + N; Text3 at 51 sits
        /// just before them.
        /// </summary>
        public string SetOfVat1
        {
            get
            {
                return GetFieldValueAsString(52);
            }
            set
            {
                SetFieldValueFromString(52, value, int.MaxValue, false);
            }
        }


        public string SetOfVat2
        {
            get
            {
                return GetFieldValueAsString(53);
            }
            set
            {
                SetFieldValueFromString(53, value, int.MaxValue, false);
            }
        }


        public string SetOfVat3
        {
            get
            {
                return GetFieldValueAsString(54);
            }
            set
            {
                SetFieldValueFromString(54, value, int.MaxValue, false);
            }
        }


        public string SetOfVat4
        {
            get
            {
                return GetFieldValueAsString(55);
            }
            set
            {
                SetFieldValueFromString(55, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 122 follows CashReceipt at 121.
        /// </summary>
        public string StockShipVerDate
        {
            get
            {
                return GetFieldValueAsString(122);
            }
            set
            {
                SetFieldValueFromString(122, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 88 follows CustomerInvoiceVatNumber at 87.
        /// </summary>
        public string SummaryInvoice
        {
            get
            {
                return GetFieldValueAsString(88);
            }
            set
            {
                SetFieldValueFromString(88, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// The tax reduction fields span 127 to 135: HasTaxReduction, TaxReductionManually,
        /// TaxReductionTaxBasis, TaxReduction, TaxReductionNumberOfPersons,
        /// TaxReductionBuildingWork, TaxReductionHouseingCooperativeIdentityNumber,
        /// TaxReductionDescriptionOfProperty and TaxReductionAmountToPay. ReturnCurrent copies none
        /// of them.
        /// </summary>
        public string TaxReduction
        {
            get
            {
                return GetFieldValueAsString(130);
            }
            set
            {
                SetFieldValueFromString(130, value, int.MaxValue, false);
            }
        }

        public string TaxReductionAmountToPay
        {
            get
            {
                return GetFieldValueAsString(135);
            }
            set
            {
                SetFieldValueFromString(135, value, int.MaxValue, false);
            }
        }


        public string TaxReductionDescriptionOfProperty
        {
            get
            {
                return GetFieldValueAsString(134);
            }
            set
            {
                SetFieldValueFromString(134, value, int.MaxValue, false);
            }
        }


        public string TaxReductionHouseingCooperativeIdentityNumber
        {
            get
            {
                return GetFieldValueAsString(133);
            }
            set
            {
                SetFieldValueFromString(133, value, int.MaxValue, false);
            }
        }


        public string TaxReductionBuildingWork
        {
            get
            {
                return GetFieldValueAsString(132);
            }
            set
            {
                SetFieldValueFromString(132, value, int.MaxValue, false);
            }
        }


        public string TaxReductionManually
        {
            get
            {
                return GetFieldValueAsString(128);
            }
            set
            {
                SetFieldValueFromString(128, value, int.MaxValue, false);
            }
        }


        public string TaxReductionNumberOfPersons
        {
            get
            {
                return GetFieldValueAsString(131);
            }
            set
            {
                SetFieldValueFromString(131, value, int.MaxValue, false);
            }
        }


        public string TaxReductionTaxBasis
        {
            get
            {
                return GetFieldValueAsString(129);
            }
            set
            {
                SetFieldValueFromString(129, value, int.MaxValue, false);
            }
        }


        public string TermsOfDelivery
        {
            get
            {
                return GetFieldValueAsString(47);
            }
            set
            {
                SetFieldValueFromString(47, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Text1 to Text3 are fields 49 to 51. ReturnCurrent passes Text2 early, as its sixth
        /// argument, and passes Text1 and Text3 much later.
        /// </summary>
        public string Text1
        {
            get
            {
                return GetFieldValueAsString(49);
            }
            set
            {
                SetFieldValueFromString(49, value, int.MaxValue, false);
            }
        }


        public string Text2
        {
            get
            {
                return GetFieldValueAsString(50);
            }
            set
            {
                SetFieldValueFromString(50, value, int.MaxValue, false);
            }
        }


        public string Text3
        {
            get
            {
                return GetFieldValueAsString(51);
            }
            set
            {
                SetFieldValueFromString(51, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Field 137 lies between AgreementDateType at 136 and CustomerReferenceSign at 138.
        /// </summary>
        public string TimeStamp2
        {
            get
            {
                return GetFieldValueAsString(137);
            }
            set
            {
                SetFieldValueFromString(137, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 61 sits just below the field 62 shared by Amount and Balance. ReturnCurrent passes
        /// both, under their own names.
        /// </summary>
        public string TotalAmount
        {
            get
            {
                return GetFieldValueAsString(61);
            }
            set
            {
                SetFieldValueFromString(61, value, int.MaxValue, false);
            }
        }


        public string TotalAmountExcludingOfVat
        {
            get
            {
                return GetFieldValueAsString(98);
            }
            set
            {
                SetFieldValueFromString(98, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 117 follows ContractNumber at 116.
        /// </summary>
        public string TOTSHIPWT
        {
            get
            {
                return GetFieldValueAsString(117);
            }
            set
            {
                SetFieldValueFromString(117, value, int.MaxValue, false);
            }
        }


        public string TypeInText
        {
            get
            {
                return GetFieldValueAsString(102);
            }
            set
            {
                SetFieldValueFromString(102, value, int.MaxValue, false);
            }
        }


        public string Value
        {
            get
            {
                return GetFieldValueAsString(101);
            }
            set
            {
                SetFieldValueFromString(101, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 99 is the ninth DataSourceOOF argument, directly after CustomerNumber.
        /// </summary>
        public string VatAmount
        {
            get
            {
                return GetFieldValueAsString(99);
            }
            set
            {
                SetFieldValueFromString(99, value, int.MaxValue, false);
            }
        }


        public string VatCodeDispatchFee
        {
            get
            {
                return GetFieldValueAsString(59);
            }
            set
            {
                SetFieldValueFromString(59, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Vat1Account to Vat4Account are fields 81 to 84, and Vat1Amount to Vat4Amount are fields
        /// 70 to 73. So VatNAccount is at 80 + N and VatNAmount is at 69 + N; for example, Vat3
        /// uses 83 and 72.
        /// </summary>
        public string Vat1Account
        {
            get
            {
                return GetFieldValueAsString(81);
            }
            set
            {
                SetFieldValueFromString(81, value, int.MaxValue, false);
            }
        }


        public string Vat2Account
        {
            get
            {
                return GetFieldValueAsString(82);
            }
            set
            {
                SetFieldValueFromString(82, value, int.MaxValue, false);
            }
        }


        public string Vat3Account
        {
            get
            {
                return GetFieldValueAsString(83);
            }
            set
            {
                SetFieldValueFromString(83, value, int.MaxValue, false);
            }
        }

        public string Vat4Account
        {
            get
            {
                return GetFieldValueAsString(84);
            }
            set
            {
                SetFieldValueFromString(84, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 70 opens the VAT amount run, which ends at 73.
        /// </summary>
        public string Vat1Amount
        {
            get
            {
                return GetFieldValueAsString(70);
            }
            set
            {
                SetFieldValueFromString(70, value, int.MaxValue, false);
            }
        }


        public string Vat2Amount
        {
            get
            {
                return GetFieldValueAsString(71);
            }
            set
            {
                SetFieldValueFromString(71, value, int.MaxValue, false);
            }
        }


        public string Vat3Amount
        {
            get
            {
                return GetFieldValueAsString(72);
            }
            set
            {
                SetFieldValueFromString(72, value, int.MaxValue, false);
            }
        }


        public string Vat4Amount
        {
            get
            {
                return GetFieldValueAsString(73);
            }
            set
            {
                SetFieldValueFromString(73, value, int.MaxValue, false);
            }
        }

        public string WayOfDelivery
        {
            get
            {
                return GetFieldValueAsString(48);
            }
            set
            {
                SetFieldValueFromString(48, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 27 opens the reference run, which ends at 30.
        /// </summary>
        public string YourReference
        {
            get
            {
                return GetFieldValueAsString(27);
            }
            set
            {
                SetFieldValueFromString(27, value, int.MaxValue, false);
            }
        }


        /// <summary>
        /// Field 18 is copied by ReturnCurrent, placed between MailingAddress2 and City.
        /// </summary>
        public string ZipCode
        {
            get
            {
                return GetFieldValueAsString(18);
            }
            set
            {
                SetFieldValueFromString(18, value, int.MaxValue, false);
            }
        }

        /// <summary>
        /// Returns 103 to the base. No property in this class reads or writes index 103, and Nrows
        /// uses 104 next to it.
        /// </summary>
        protected override int ApiRowField { get { return 103; } }

        /// <summary>
        /// Passes only true to the base. The other constructors forward their arguments unchanged.
        /// </summary>
        public OOFBase() :
            base(true)
        { }

        public OOFBase(int iDb, int iRowDb) :
            base(iDb, iRowDb)
        { }

        /// <summary>
        /// The sort order given here is handed to the base. FindCustomerNr later switches back to
        /// the order held in iSortOrder.
        /// </summary>
        public OOFBase(int iDb, int iRowDb, Api.ADK_SORT_ORDER iSortOrder) :
            base(iDb, iRowDb, iSortOrder)
        { }

        public OOFBase(int iDb, int iRowDb, Api.ADK_SORT_ORDER iSortOrder, bool goFirst) :
            base(iDb, iRowDb, iSortOrder, goFirst: goFirst)
        { }

        /// <summary>
        /// Calls ResetStruct and clears the shared exactMatching list first, so criteria left from
        /// an earlier search do not add to this one. The single criterion pairs field 0,
        /// DocumentNumber, with docNr.
        /// </summary>
        public bool FindDocumentNr(string docNr)
        {
            ResetStruct();
            exactMatching.Clear();

            exactMatching.Add(new KeyValuePair<int, string>(0, docNr));
            var res = FindExactly(exactMatching);

            // GetRows runs even when res is false, and the FindExactly result is returned
            // unchanged.
            GetRows();
            return res;
        }

        /// <summary>
        /// Follows the same steps as FindDocumentNr, matching field 14, CustomerNumber. The sort
        /// order is switched to eCustomerNr before matching and back after GetRows.
        /// </summary>
        public bool FindCustomerNr(string customerNr)
        {
            ResetStruct();

            exactMatching.Clear();
            this.ChangeSortOrder(Api.ADK_SORT_ORDER.eCustomerNr, false);
            exactMatching.Add(new KeyValuePair<int, string>(14, customerNr));
            var res = FindExactly(exactMatching);

            GetRows();
            // Casts the stored iSortOrder back to the enum and restores it after rows are loaded.
            // This runs whatever FindExactly returned.
            this.ChangeSortOrder((Api.ADK_SORT_ORDER)iSortOrder, false);
            return res;
        }

        /// <summary>
        /// Reads 55 current values, Rows among them, into a new DataSourceOOF. The arguments are
        /// positional, so adding or moving one must follow the DataSourceOOF constructor's
        /// parameter order exactly. Amount is not passed, but its field 62 still reaches the copy
        /// as Balance.
        /// </summary>
        public override object ReturnCurrent()
        {
            return new DataSourceOOF(DocumentNumber, Balance, ContractNumber, Paymentsterm, TermsOfDelivery, Text2, Rows, CustomerNumber, VatAmount, Date1, Date2, ConnectionNumber2, ConnectionNumber1, CustomerName, MailingAddress, MailingAddress2,
                ZipCode, City, Country, DeliveryName, DeliveryAddress1, DeliveryAddress2, DeliveryZipCode, DeliveryCity, DeliveryCountry, YourReference, OurReference, OCR, WayOfDelivery, Currency, TotalAmountExcludingOfVat, DispatchFee, CargoAmount, TotalAmount,
                CustomerOrderNumber, Delivered, RoundOff, LocalRemark, Text1, Text3, CurrencyRate, Export, CustomerInvoiceVatNumber, NotCompleted, IncVat, Cancelled, ProjectCode, BookOrder, DeliveryNotePrinted, InvoiceDiscount, Gross, EANLOC, DeliveryEANLOC, CountryCode, DeliveryCountryCode);
        }
    }

    /// <summary>
    /// Binds OOFBase to the eOrder struct, the value 3 and order-number sorting. Both constructors
    /// share these, and the second also passes goFirst on.
    /// </summary>
    public class Order : OOFBase
    {
        public Order() :
            base((int)Api.ADK_STRUCTS.eOrder, 3, Api.ADK_SORT_ORDER.eOrderNr)
        { }

        public Order(bool goFirst) :
            base((int)Api.ADK_STRUCTS.eOrder, 3, Api.ADK_SORT_ORDER.eOrderNr, goFirst)
        { }

        /// <summary>
        /// Uses ignoreIfAlreadyCreated = true. For example, an order whose ConnectionNumber2 is
        /// "1042" returns "1042" and creates nothing.
        /// </summary>
        public string CreateInvoice()
        {
            return CreateInvoice(true);
        }

        /// <summary>
        /// Returns the new invoice's number, the existing number from ConnectionNumber2, or an
        /// empty string when Add fails. With the flag false, a new invoice is created even when
        /// ConnectionNumber2 is set. A null ConnectionNumber2 passes both comparisons and is
        /// returned as is.
        /// </summary>
        public string CreateInvoice(bool ignoreIfAlreadyCreated)
        {
            // A ConnectionNumber2 other than "0" or empty means an invoice already exists; with the
            // flag set, that number is returned and no second invoice is made. "0" and an empty
            // value count as not invoiced.
            if (ignoreIfAlreadyCreated && ConnectionNumber2 != "0" && ConnectionNumber2 != "")
                return ConnectionNumber2;

            // The new Invoice is tied to this order only through its ConnectionNumber1, which is
            // set to this order's DocumentNumber before Add. This method changes no field of the
            // order itself.
            Invoice invoice = new Invoice(false);
            invoice.ConnectionNumber1 = this.DocumentNumber;
            if (invoice.Add())
            {
                // The number is read before CloseObject, because the invoice object is closed
                // right after.
                string invoiceNr = invoice.DocumentNumber;
                invoice.CloseObject();
                return invoiceNr;
            }
            else
            {
                // CloseObject runs on the failure branch too, and the empty string is the failure
                // result.
                invoice.CloseObject();
                return "";
            }
        }
    }

    /// <summary>
    /// Only fixes the base arguments, 76 and the eTaxReductionOrderNumber sort order; all behaviour
    /// comes from TaxReductionBase.
    /// </summary>
    public class OrderTaxReduction : TaxReductionBase
    {
        public OrderTaxReduction() :
            base(76, Api.ADK_SORT_ORDER.eTaxReductionOrderNumber)
        { }
    }
}
