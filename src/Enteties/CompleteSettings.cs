/*
 * Plain data holders for shipping work: a pair of optional shipment numbers, contact details, the
 * full set of shipment settings and a customer's phone and e-mail fields. The only logic is
 * ConsignmentAndKolliNumber.IsEmpty and the UseAddon property, which wraps a public field.
 * CompleteSettings keeps some settings as text and others as the live WinForms controls that hold
 * them. NShiftCustomsData reads its Kollis list and KolliChoice control to total parcel weights.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalveVia.Enteties
{
    /// <summary>
    /// Pairs a consignment number with a parcel number, each wrapped in an Option so either one can
    /// be left without a value.
    /// </summary>
    public class ConsignmentAndKolliNumber
    {
        public GalveVia.Common.Option<String> ConsignmentNumber { get; set; }
        public GalveVia.Common.Option<String> KolliNumber { get; set; }
        /// <summary>
        /// Returns true only when both Options are empty. If either one holds a value, the pair
        /// counts as filled in.
        /// </summary>
        public bool IsEmpty()
        {
            return ConsignmentNumber.IsEmpty() && KolliNumber.IsEmpty();
        }
    }

    /// <summary>
    /// Internal holder for one contact's name, phone numbers and e-mail. It has no behavior.
    /// </summary>
    class VismaContact
    {
        public string ContactName { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Mobilnbr { get; set; }
        public string EpostAddress { get; set; }
    }


    public class CompleteSettings
    {
        /// <summary>
        /// Public backing field for UseAddon that starts as false. Writing either the field or the
        /// property changes what the other returns.
        /// </summary>
        public bool useAddon = false;

        public string TelNo { get; set; }
        public string SMSNo { get; set; }
        public string Reference { get; set; }
        /// <summary>
        /// Some settings are the form controls themselves, not copies of their values. A reader
        /// therefore sees the control's current state at the moment it reads, not the state when
        /// this object was filled.
        /// </summary>
        public DateTimePicker dtpPackInAdvance { get; set; }
        public string LevInfo1 { get; set; }
        public string LevInfo2 { get; set; }
        public string Terms { get; set; }
        public ComboBox cmbNonDelivered { get; set; }
        public CheckBox NoNotification { get; set; }
        public string Register { get; set; }
        public CheckBox ProlongLay { get; set; }
        public CheckBox Skrymme { get; set; }
        public CheckBox BagOnDoor { get; set; }
        public CheckBox DangerousGoods { get; set; }
        /// <summary>
        /// NShiftCustomsData compares this control's Text with a fixed label. The result decides
        /// whether each parcel weight is added once or multiplied by its parcel count.
        /// </summary>
        public ComboBox KolliChoice { get; set; }
        public string NumOfKolli { get; set; }
        public string GoodsMark { get; set; }
        public string Weight { get; set; }
        public string Volume { get; set; }
        public string Contents { get; set; }
        public string Kollislag { get; set; }
        /// <summary>
        /// Per-parcel entries that NShiftCustomsData.TotalWeigth loops over. The list must be
        /// assigned before that runs, because it is iterated directly.
        /// </summary>
        internal List<Kolli> Kollis { get; set; }
        public CheckBox UseUnifaunPreNote { get; set; }
        public bool UseAddon { get { return useAddon; } set { useAddon = value; } }
        public string Epost { get; set; }
        public string Contact { get; set; }
        public string palletRegNoSend { get; set; }
        public string europallets { get; set; }
        public string palletRegNoRec { get; set; }
        public string PickupDate { get; set; }
        public bool Booking { get; set; }
        public string pickupTimeFom { get; set; }
        public string pickupTimeTom { get; set; }
        public string pickupText { get; set; }
        public string parid { get; set; }
        public string custno { get; set; }
        public List<SpecialAddon> SpecialAddons { get; set; }
        public List<string> serviceAddons { get; set; }
        public string Length { get; set; }
        public string Height { get; set; }
        public string Width { get; set; }
        public string Area { get; set; }
        
    }


    /// <summary>
    /// Customer phone, fax and e-mail values kept in explicit backing fields. The accessors only
    /// store and return them and add no checks.
    /// </summary>
    public class CustomerRegInfo
    {
        private string _billTel1;
        private string _billTel2;
        private string _billTel3;
        private string _mobileTel;
        private string _billFax;
        private string _email;

        public string BillTel1
        {
            get { return _billTel1; }
            set { _billTel1 = value; }
        }

        public string BillTel2
        {
            get { return _billTel2; }
            set { _billTel2 = value; }
        }

        public string BillTel3
        {
            get { return _billTel3; }
            set { _billTel3 = value; }
        }

        public string MobileTel
        {
            get { return _mobileTel; }
            set { _mobileTel = value; }
        }

        public string BillFax
        {
            get { return _billFax; }
            set { _billFax = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }


        public string CustRem2 { get; set; }
    }


}
