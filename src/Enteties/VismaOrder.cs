/*
 * Carries one Visma order for shipping: order identity, terms, billing and delivery addresses,
 * contact details, totals, dates and free texts, plus the Service and KolliSetting chosen for it.
 * Every member except one is a plain get/set with no validation. Until assigned, strings stay
 * null, numbers stay zero and dates stay DateTime.MinValue. HasDeliveryAddress is the only
 * computed member.
 */
using System;
using System.Windows.Forms;
using GalveVia.Common;

namespace GalveVia.Enteties
{
    public class VismaOrder
    {
        private string _printer;
        private string _documentType;
        /// <summary>
        /// In a double, whole numbers up to 2^53 are exact, so ordinary order numbers survive
        /// storage unchanged.
        /// </summary>
        private double _vismaOrderNo;
        private string _ocr;
        /// <summary>
        /// The customer number is kept as text, so leading zeros and spacing stay exactly as given.
        /// </summary>
        private string _customerNo;
        private string _paymentTermsCode;
        private string _deliveryTermsCode;
        /// <summary>
        /// Two separate codes for the way of delivery; nothing in this class keeps
        /// WayOfDeliveryVisma and WayOfDeliveryUnifaun in step.
        /// </summary>
        private string _wayOfDeliveryVisma;
        private string _wayOfDeliveryUnifaun;
        /// <summary>
        /// OrderTotal, TotalWeight and Balance are doubles that default to zero, so an unset amount
        /// or weight reads as 0.
        /// </summary>
        private double _orderTotal;
        private string _customerEmail;
        private double _totalWeight;
        private string _customerName;
        private string _billingAdress1;
        private string _billingAdress2;
        private string _billingZipCode;
        private string _billingCity;
        private string _billingCountryCode;
        private string _billingCountrName;
        private string _billingTel1;
        private string _billingTel2;
        private string _billingTel3;
        private string _billingMobile;
        private string _billingFax;
        private string _deliveryName;
        private string _deliveryAdress1;
        private string _deliveryAdress2;
        private string _deliveryZipCode;
        private string _deliveryCity;
        private string _deliveryCountryCode;
        private string _deliveryCountrName;
        private Service _serviceInfo;
        private KolliSetting _kolliSetting;

        public string Printer
        {
            get { return _printer; }
            set { _printer = value; }
        }

        public string DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        public double VismaOrderNo
        {
            get { return _vismaOrderNo; }
            set { _vismaOrderNo = value; }
        }

        public string Ocr
        {
            get { return _ocr; }
            set { _ocr = value; }
        }

        public string CustomerNo
        {
            get { return _customerNo; }
            set { _customerNo = value; }
        }

        public string PaymentTermsCode
        {
            get { return _paymentTermsCode; }
            set { _paymentTermsCode = value; }
        }

        public string DeliveryTermsCode
        {
            get { return _deliveryTermsCode; }
            set { _deliveryTermsCode = value; }
        }

        public string WayOfDeliveryVisma {
            get { return _wayOfDeliveryVisma; }
            set { _wayOfDeliveryVisma = value; }
        }

       public string WayOfDeliveryUnifaun
        {
            get { return _wayOfDeliveryUnifaun; }
            set { _wayOfDeliveryUnifaun = value; }
        }
        
        public double OrderTotal
        {
            get { return _orderTotal; }
            set { _orderTotal = value; }
        }

        /// <summary>
        /// Balance and the contact, date and later text properties are auto-properties without a
        /// declared field. They behave the same as the field-backed ones.
        /// </summary>
        public double Balance {
            get;
            set;
        }

        public string CustomerEmail
        {
            get { return _customerEmail; }
            set { _customerEmail = value; }
        }

        public string ContactTelNo1 {
            get; set;
        }

        public string ContactTelNo2 {
            get; set;
        }

        public string ContactMobilNo {
            get; set;
        }

        public string ContactEmailAddress {
            get; set;
        }

        public double TotalWeight {
            get { return _totalWeight; }
            set { _totalWeight = value; }
        }

        public string CustomerName
        {
            get { return _customerName; }
            set { _customerName = value; }
        }

        public string BillingAdress1
        {
            get { return _billingAdress1; }
            set { _billingAdress1 = value; }
        }

        public string BillingAdress2
        {
            get { return _billingAdress2; }
            set { _billingAdress2 = value; }
        }

        public string BillingZipCode
        {
            get { return _billingZipCode; }
            set { _billingZipCode = value; }
        }

        public string BillingCity
        {
            get { return _billingCity; }
            set { _billingCity = value; }
        }

        public string BillingCountryCode
        {
            get { return _billingCountryCode; }
            set { _billingCountryCode = value; }
        }

        public string BillingCountryName
        {
            get { return _billingCountrName; }
            set { _billingCountrName = value; }
        }

        public string BillingTel1
        {
            get { return _billingTel1; }
            set { _billingTel1 = value; }
        }

        public string BillingTel2
        {
            get { return _billingTel2; }
            set { _billingTel2 = value; }
        }

        public string BillingTel3
        {
            get { return _billingTel3; }
            set { _billingTel3 = value; }
        }

        public string BillingMobile
        {
            get { return _billingMobile; }
            set { _billingMobile = value; }
        }

        public string BillingFax
        {
            get { return _billingFax; }
            set { _billingFax = value; }
        }

        public string DeliveryName
        {
            get { return _deliveryName; }
            set { _deliveryName = value; }
        }

        public bool HasDeliveryAddress
        {
            get 
            {
                // Computed from DeliveryName alone. An order with delivery street, zip code and
                // city but no delivery name reports false, and one with only a name reports true.
                return GalveViaUtils.IsNotEmpty(DeliveryName);
            }    
        }

        public string DeliveryAdress1
        {
            get { return _deliveryAdress1; }
            set { _deliveryAdress1 = value; }
        }

        public string DeliveryAdress2
        {
            get { return _deliveryAdress2; }
            set { _deliveryAdress2 = value; }
        }

        public string DeliveryZipCode
        {
            get { return _deliveryZipCode; }
            set { _deliveryZipCode = value; }
        }

        public string DeliveryCity
        {
            get { return _deliveryCity; }
            set { _deliveryCity = value; }
        }

        public string DeliveryCountryCode
        {
            get { return _deliveryCountryCode; }
            set { _deliveryCountryCode = value; }
        }

        public string DeliveryCoutryName
        {
            get { return _deliveryCountrName; }
            set { _deliveryCountrName = value; }
        }

        /// <summary>
        /// Holds the Service chosen for the order, which carries its own NoteInfoItem; it starts
        /// null.
        /// </summary>
        public Service ServiceInfo
        {
            get { return _serviceInfo; }
            set { _serviceInfo = value; }
        }

        /// <summary>
        /// Groups KSetting entries under a UniCode and, like ServiceInfo, starts null.
        /// </summary>
        public KolliSetting KolliSetting
        {
            get { return _kolliSetting; }
            set { _kolliSetting = value; }
        }

        /// <summary>
        /// DeliveryDate and OrderDate default to DateTime.MinValue, so an unset date can only be
        /// detected by comparing with that value.
        /// </summary>
        public DateTime DeliveryDate
        {
            get;
            set;
        }

        public DateTime OrderDate
        {
            get;
            set;
        }

        public string YourOrderNumber {
            get;
            set;
        }

        public string Contact
        {
            get;
            set;
        }

        /// <summary>
        /// freeText1 to freeText3 and delivered start with lowercase letters, so reflection or data
        /// binding by name must use that exact casing.
        /// </summary>
        public string freeText1
        {
            get;
            set;
        }

        public string freeText2
        {
            get;
            set;
        }

        public string freeText3
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to false, so an order never marked reads the same as one known to be
        /// undelivered.
        /// </summary>
        public bool delivered
        {
            get;
            set;
        }

        /// <summary>
        /// DeliveryEan, Dispatcher, DispatcherCustNo and CustomerRemark2 are free text with no
        /// format check.
        /// </summary>
        public string DeliveryEan
        {
            get;
            set;
        }

        public string Dispatcher
        {
            get;
            set;
        }

        public string DispatcherCustNo
        {
            get;
            set;
        }

        public string CustomerRemark2
        {
            get;
            set;
        }

    }

}
