/*
 * Holds licenses read from service XML, one MyPagesLicense per direct License child, and converts
 * them to and from a two-line license string. The first line is a SeltetorLicense element, passed
 * through ParseUtils' AES Base64 conversion, that holds the converted license XML and a Created
 * date. The second line is AesBase64Hash of the first line. Reading a string checks the line
 * count, then the hash, then the Created age, and any failed check leaves the empty state set by
 * Init with no licenses.
 */
using System;
using System.Linq;

namespace GalveVia.Common
{
	public class MyPagesLicenses
	{
		public Xml LicensesXml { get; set; }
		public SList<MyPagesLicense> licenses { get; private set; }
		public SList<string> LicenseStringParts { get; private set; }
		public string Hash { get; private set; }
		public Xml LicensesStringXml { get; set; }

		#region Initialization methods

		private MyPagesLicenses(Xml licensesXml)
		{
			Init();
			Init(licensesXml);
		}

		private MyPagesLicenses(string seltetorLicenseString)
		{
			Init();
			// "\r\n" is listed before "\r", so a CRLF ends a line once instead of leaving an empty
			// part between the \r and the \n.
			LicenseStringParts = SList<string>.WithValues(
				seltetorLicenseString.Split(
					new string[]
					{System.Environment.NewLine, "\r\n", "\r", "\n"},
					StringSplitOptions.None));
			// Exactly two parts are required; a string that ends in a newline splits into three
			// parts and is rejected.
			if (LicenseStringParts.Count() == 2)
			{
				string licenseFile = LicenseStringParts.Head();
				string hashFile = LicenseStringParts.Tail().Head();
				Hash = AesBase64Hash(licenseFile);
				if (hashFile == Hash)
				{
					LicensesStringXml = ParseUtils.ParseStringFromAesBase64String(licenseFile)
						.Map(Xml.FromString)
						.Or(Xml.Empty());
					if (IsValidSeltetorLicenseXml(LicensesStringXml))
					{
						Init(
							LicensesStringXml.Get("MyPagesLicense").ValueStringOption()
								.FlatMap(ParseUtils.ParseStringFromAesBase64String)
								.Map(Xml.FromString)
								.Or(Xml.Empty())
						);
					}
				}
			}
		}

		/// <summary>
		/// Sets every member to an empty value, so a rejected string leaves no null members.
		/// </summary>
		private void Init()
		{
			LicensesXml = Xml.Empty();
			LicensesStringXml = Xml.Empty();
			licenses = SList<MyPagesLicense>.Empty();
			LicenseStringParts = SList<string>.Empty();
		}

		private void Init(Xml licensesXml)
		{
			LicensesXml = licensesXml;
			licenses = licensesXml.GetAll("License")
				.Map(MyPagesLicense.Create);
		}

		#endregion Initialization methods

		#region Factory methods

		public static MyPagesLicenses Create(Xml licensesXml)
		{
			return new MyPagesLicenses(licensesXml);
		}

		private static MyPagesLicenses Create(string seltetorLicenseString)
		{
			return new MyPagesLicenses(seltetorLicenseString);
		}

		public static MyPagesLicenses CreateFromSeltetorLicenseString(string seltetorLicenseString)
		{
			return Create(seltetorLicenseString);
		}
		#endregion Factory methods

		#region Validation methods

		/// <summary>
		/// Created plus one month must be later than the local time now, so a string created on the
		/// 10th is rejected after the 10th of the next month. A missing or unparsable Created
		/// fails.
		/// </summary>
		private static bool IsValidSeltetorLicenseXml(Xml seltetorLicenseXml)
		{
			return
				seltetorLicenseXml.Get("Created").ValueDateTimeOption()
					.Map(created => created.AddMonths(1))
					.Filter(created => created.CompareTo(DateTime.Now) > 0)
					.IsNotEmpty();
		}

		#endregion Validation methods

		public bool IsValid()
		{
			return licenses.Exists(license => license.IsValid());
		}

		public string ToSeltetorLicenseString()
		{
			Xml seltetorLicenseElement = Xml.Empty().Add("SeltetorLicense");
			// If either conversion step fails, an empty string takes the place of that text.
			string myPagesLicenseStringBase64AesEncrypted = LicensesXml.ToUnformattedString()
				.ToOption()
				.FlatMap(ParseUtils.ParseStringToAesBase64String)
				.Or("");
			seltetorLicenseElement.Add("MyPagesLicense").SetString(myPagesLicenseStringBase64AesEncrypted);
			seltetorLicenseElement.Add("Created").SetString(
				ParseUtils.ParseString(System.DateTime.Now, "yyyy-MM-dd")
					.Or(""));
			string seltetorLicenseStringBase64AesEncrypted = seltetorLicenseElement.ToUnformattedString()
				.ToOption()
				.FlatMap(ParseUtils.ParseStringToAesBase64String)
				.Or("");
			// The hash covers the converted first line, which is exactly what the reading
			// constructor hashes and compares with the second line.
			string hash = AesBase64Hash(seltetorLicenseStringBase64AesEncrypted);

			string stringValue = seltetorLicenseStringBase64AesEncrypted + System.Environment.NewLine +
			                     hash;
			return stringValue;
		}

		private static string AesBase64Hash(string stringValue)
		{
			return ParseUtils.ParseStringToHashHexString(stringValue)
				.FlatMap(ParseUtils.ParseStringToAesBase64String)
				.Or("");
		}

		public new string ToString()
		{
			return LicensesXml.ToString();
		}
	}
}
