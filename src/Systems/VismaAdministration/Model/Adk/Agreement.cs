/*
 * Wraps one agreement record and its rows as string properties, each of which reads and writes one
 * numbered field through the base class's GetFieldValueAsString and SetFieldValueFromString. Every
 * setter in this class passes the same trailing arguments (int.MaxValue, false, false), so all
 * fields are written the same way. The constructor gives DocumentBaseFunctions 74, 75, the
 * agreement-number sort order and goFirst: true. ApiRowField (82) and the Nrows override (83) give
 * base code the numbers it uses under those names. Lookups go through FindDocumentNr, which resets
 * the record, matches field 0 exactly, loads rows and then reports whether the match succeeded.
 */
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
	public class Agreement : DocumentBaseFunctions
	{
		/// <summary>
		/// Maps to field 102, the highest index in this class. Values go in and come out as
		/// strings, and nothing here parses or formats them, so any conversion belongs to the
		/// caller or the base class.
		/// </summary>
		public string AverageUnitPriceDontUpdate
		{
			get
			{
				return GetFieldValueAsString(102);
			}
			set
			{
				SetFieldValueFromString(102, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// Field 48 sits next to TotalAmount (47). The two are separate fields, and nothing here
		/// keeps them consistent.
		/// </summary>
		public string Balance
		{
			get
			{
				return GetFieldValueAsString(48);
			}
			set
			{
				SetFieldValueFromString(48, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// Cancelled (2), NotCompleted (1) and Completed (93) are three independent fields. Setting
		/// one here does not change the others.
		/// </summary>
		public string Cancelled
		{
			get
			{
				return GetFieldValueAsString(2);
			}
			set
			{
				SetFieldValueFromString(2, value, int.MaxValue, false, false);
			}
		}

		public string Completed
		{
			get
			{
				return GetFieldValueAsString(93);
			}
			set
			{
				SetFieldValueFromString(93, value, int.MaxValue, false, false);
			}
		}

		public string City
		{
			get
			{
				return GetFieldValueAsString(10);
			}
			set
			{
				SetFieldValueFromString(10, value, int.MaxValue, false, false);
			}
		}

		public string Country
		{
			get
			{
				return GetFieldValueAsString(11);
			}
			set
			{
				SetFieldValueFromString(11, value, int.MaxValue, false, false);
			}
		}

		public string Currency
		{
			get
			{
				return GetFieldValueAsString(22);
			}
			set
			{
				SetFieldValueFromString(22, value, int.MaxValue, false, false);
			}
		}

		public string CustomerName
		{
			get
			{
				return GetFieldValueAsString(6);
			}
			set
			{
				SetFieldValueFromString(6, value, int.MaxValue, false, false);
			}
		}

		public string CustomerNumber
		{
			get
			{
				return GetFieldValueAsString(5);
			}
			set
			{
				SetFieldValueFromString(5, value, int.MaxValue, false, false);
			}
		}

		public string CustomerOrderNumber
		{
			get
			{
				return GetFieldValueAsString(4);
			}
			set
			{
				SetFieldValueFromString(4, value, int.MaxValue, false, false);
			}
		}

		public string CustomerReference
		{
			get
			{
				return GetFieldValueAsString(18);
			}
			set
			{
				SetFieldValueFromString(18, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// Date1 (field 3) is a different field from DateStart (94) and DateEnd (95). Writing one
		/// leaves the others as they were.
		/// </summary>
		public string Date1
		{
			get
			{
				return GetFieldValueAsString(3);
			}
			set
			{
				SetFieldValueFromString(3, value, int.MaxValue, false, false);
			}
		}

		public string DateEnd
		{
			get
			{
				return GetFieldValueAsString(95);
			}
			set
			{
				SetFieldValueFromString(95, value, int.MaxValue, false, false);
			}
		}

		public string DateStart
		{
			get
			{
				return GetFieldValueAsString(94);
			}
			set
			{
				SetFieldValueFromString(94, value, int.MaxValue, false, false);
			}
		}

		public string Day
		{
			get
			{
				return GetFieldValueAsString(98);
			}
			set
			{
				SetFieldValueFromString(98, value, int.MaxValue, false, false);
			}
		}

		public string DeliveryAddress1
		{
			get
			{
				return GetFieldValueAsString(13);
			}
			set
			{
				SetFieldValueFromString(13, value, int.MaxValue, false, false);
			}
		}

		public string DeliveryAddress2
		{
			get
			{
				return GetFieldValueAsString(14);
			}
			set
			{
				SetFieldValueFromString(14, value, int.MaxValue, false, false);
			}
		}

		public string DeliveryCity
		{
			get
			{
				return GetFieldValueAsString(16);
			}
			set
			{
				SetFieldValueFromString(16, value, int.MaxValue, false, false);
			}
		}

		public string DeliveryCountry
		{
			get
			{
				return GetFieldValueAsString(17);
			}
			set
			{
				SetFieldValueFromString(17, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// DeliveryCountryCode (89) and DeliveryCountry (17) are separate fields. Setting one does
		/// not fill in the other.
		/// </summary>
		public string DeliveryCountryCode
		{
			get
			{
				return GetFieldValueAsString(89);
			}
			set
			{
				SetFieldValueFromString(89, value, int.MaxValue, false, false);
			}
		}

		public string DeliveryName
		{
			get
			{
				return GetFieldValueAsString(12);
			}
			set
			{
				SetFieldValueFromString(12, value, int.MaxValue, false, false);
			}
		}

		public string DeliveryZipCode
		{
			get
			{
				return GetFieldValueAsString(15);
			}
			set
			{
				SetFieldValueFromString(15, value, int.MaxValue, false, false);
			}
		}

		public string DemandFee
		{
			get
			{
				return GetFieldValueAsString(25);
			}
			set
			{
				SetFieldValueFromString(25, value, int.MaxValue, false, false);
			}
		}

		public string DispatcherCode
		{
			get
			{
				return GetFieldValueAsString(87);
			}
			set
			{
				SetFieldValueFromString(87, value, int.MaxValue, false, false);
			}
		}

		public string DispatchFee
		{
			get
			{
				return GetFieldValueAsString(44);
			}
			set
			{
				SetFieldValueFromString(44, value, int.MaxValue, false, false);
			}
		}

		public string DistrictCode
		{
			get
			{
				return GetFieldValueAsString(20);
			}
			set
			{
				SetFieldValueFromString(20, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// Field 0 is the same index FindDocumentNr matches on, so a search compares against the
		/// value this property reads and writes.
		/// </summary>
		public string DocumentNumber
		{
			get
			{
				return GetFieldValueAsString(0);
			}
			set
			{
				SetFieldValueFromString(0, value, int.MaxValue, false, false);
			}
		}

		public string Export
		{
			get
			{
				return GetFieldValueAsString(27);
			}
			set
			{
				SetFieldValueFromString(27, value, int.MaxValue, false, false);
			}
		}

		public string FirstMonth
		{
			get
			{
				return GetFieldValueAsString(96);
			}
			set
			{
				SetFieldValueFromString(96, value, int.MaxValue, false, false);
			}
		}

		public string IncVat
		{
			get
			{
				return GetFieldValueAsString(28);
			}
			set
			{
				SetFieldValueFromString(28, value, int.MaxValue, false, false);
			}
		}

		public string Interval
		{
			get
			{
				return GetFieldValueAsString(97);
			}
			set
			{
				SetFieldValueFromString(97, value, int.MaxValue, false, false);
			}
		}

		public string InvoiceDiscount
		{
			get
			{
				return GetFieldValueAsString(30);
			}
			set
			{
				SetFieldValueFromString(30, value, int.MaxValue, false, false);
			}
		}

		public string InvoiceInterest
		{
			get
			{
				return GetFieldValueAsString(26);
			}
			set
			{
				SetFieldValueFromString(26, value, int.MaxValue, false, false);
			}
		}

		public string LanguageCode
		{
			get
			{
				return GetFieldValueAsString(23);
			}
			set
			{
				SetFieldValueFromString(23, value, int.MaxValue, false, false);
			}
		}

		public string LocalRemark
		{
			get
			{
				return GetFieldValueAsString(84);
			}
			set
			{
				SetFieldValueFromString(84, value, int.MaxValue, false, false);
			}
		}

		public string MailingAddress
		{
			get
			{
				return GetFieldValueAsString(7);
			}
			set
			{
				SetFieldValueFromString(7, value, int.MaxValue, false, false);
			}
		}

		public string MailingAddress2
		{
			get
			{
				return GetFieldValueAsString(8);
			}
			set
			{
				SetFieldValueFromString(8, value, int.MaxValue, false, false);
			}
		}

		public string NotCompleted
		{
			get
			{
				return GetFieldValueAsString(1);
			}
			set
			{
				SetFieldValueFromString(1, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// Overrides a base member, so base-class code that reads or writes Nrows uses field 83 of
		/// this record. That field sits one above ApiRowField (82).
		/// </summary>
		public override string Nrows
		{
			get
			{
				return GetFieldValueAsString(83);
			}
			set
			{
				SetFieldValueFromString(83, value, int.MaxValue, false, false);
			}
		}

		public string OurReference
		{
			get
			{
				return GetFieldValueAsString(19);
			}
			set
			{
				SetFieldValueFromString(19, value, int.MaxValue, false, false);
			}
		}

		public string Period
		{
			get
			{
				return GetFieldValueAsString(101);
			}
			set
			{
				SetFieldValueFromString(101, value, int.MaxValue, false, false);
			}
		}

		public string PeriodEnd
		{
			get
			{
				return GetFieldValueAsString(105);
			}
			set
			{
				SetFieldValueFromString(105, value, int.MaxValue, false, false);
			}
		}

		public string PeriodStart
		{
			get
			{
				return GetFieldValueAsString(104);
			}
			set
			{
				SetFieldValueFromString(104, value, int.MaxValue, false, false);
			}
		}

		public string PriceList
		{
			get
			{
				return GetFieldValueAsString(29);
			}
			set
			{
				SetFieldValueFromString(29, value, int.MaxValue, false, false);
			}
		}

		public string ProfitCentre
		{
			get
			{
				return GetFieldValueAsString(50);
			}
			set
			{
				SetFieldValueFromString(50, value, int.MaxValue, false, false);
			}
		}

		public string ProjectCode
		{
			get
			{
				return GetFieldValueAsString(49);
			}
			set
			{
				SetFieldValueFromString(49, value, int.MaxValue, false, false);
			}
		}

		public string Reminder
		{
			get
			{
				return GetFieldValueAsString(24);
			}
			set
			{
				SetFieldValueFromString(24, value, int.MaxValue, false, false);
			}
		}

		public string SellerCode
		{
			get
			{
				return GetFieldValueAsString(21);
			}
			set
			{
				SetFieldValueFromString(21, value, int.MaxValue, false, false);
			}
		}

		public string TermsOfDelivery
		{
			get
			{
				return GetFieldValueAsString(33);
			}
			set
			{
				SetFieldValueFromString(33, value, int.MaxValue, false, false);
			}
		}

		public string TermsOfPayment
		{
			get
			{
				return GetFieldValueAsString(32);
			}
			set
			{
				SetFieldValueFromString(32, value, int.MaxValue, false, false);
			}
		}

		public string Text1
		{
			get
			{
				return GetFieldValueAsString(35);
			}
			set
			{
				SetFieldValueFromString(35, value, int.MaxValue, false, false);
			}
		}

		public string Text2
		{
			get
			{
				return GetFieldValueAsString(36);
			}
			set
			{
				SetFieldValueFromString(36, value, int.MaxValue, false, false);
			}
		}

		public string Text3
		{
			get
			{
				return GetFieldValueAsString(37);
			}
			set
			{
				SetFieldValueFromString(37, value, int.MaxValue, false, false);
			}
		}

		public string TotalAmount
		{
			get
			{
				return GetFieldValueAsString(47);
			}
			set
			{
				SetFieldValueFromString(47, value, int.MaxValue, false, false);
			}
		}

		public string UpdateAddress
		{
			get
			{
				return GetFieldValueAsString(100);
			}
			set
			{
				SetFieldValueFromString(100, value, int.MaxValue, false, false);
			}
		}

		public string UpdatePrice
		{
			get
			{
				return GetFieldValueAsString(99);
			}
			set
			{
				SetFieldValueFromString(99, value, int.MaxValue, false, false);
			}
		}

		public string WayOfDelivery
		{
			get
			{
				return GetFieldValueAsString(34);
			}
			set
			{
				SetFieldValueFromString(34, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// ZipCode (field 9) is the mailing-address zip. DeliveryZipCode (15) is held separately.
		/// </summary>
		public string ZipCode
		{
			get
			{
				return GetFieldValueAsString(9);
			}
			set
			{
				SetFieldValueFromString(9, value, int.MaxValue, false, false);
			}
		}

		/// <summary>
		/// Overrides the base value with 82. Base code that asks for ApiRowField gets this number,
		/// so changing it moves that code to a different field.
		/// </summary>
		protected override int ApiRowField => 82;

		/// <summary>
		/// The numbers 74 and 75, the eAgreementNr sort order and goFirst are fixed for every
		/// Agreement. Nothing here lets a caller pick another record type or ordering.
		/// </summary>
		public Agreement() : base(74, 75, Api.ADK_SORT_ORDER.eAgreementNr, goFirst: true)
		{
		}

		/// <summary>
		/// Returns FindExactly's result for a single exact criterion on field 0. Rows are loaded
		/// afterwards either way, so callers check the returned bool before trusting the loaded
		/// data.
		/// </summary>
		public bool FindDocumentNr(string docNr)
		{
			// The reset runs before any criterion is added, so the search starts from the reset
			// state rather than from the values of the previously loaded record.
			ResetStruct();
			// exactMatching is an inherited member that is reused between calls. Without Clear,
			// criteria from an earlier search would stay in the list and narrow this one.
			exactMatching.Clear();
			// Builds one criterion from field index 0 and the given text. For example, docNr
			// "1001" produces the single pair {0, "1001"}.
			exactMatching.Add(new KeyValuePair<int, string>(0, docNr));
			bool result = FindExactly(exactMatching);
			// GetRows runs whether the match succeeded or failed. The result is kept in a local
			// beforehand, so the return value still reflects the find and not the row load.
			GetRows();
			return result;
		}
	}
}
