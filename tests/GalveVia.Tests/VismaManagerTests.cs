/*
 * Exercises VismaManager and the ADK model classes against a company seeded from Seeds.Company
 * inside a Sandbox. Each test creates a fresh sandbox, often with the seed edited by Replace or
 * extended with appended records, and connects to it. It then either reads documents and asserts
 * on the returned ErrorClass or model, or writes and asserts on the company file's text.
 * CustomerUnique is a process-wide setting, so tests that set it restore it in finally. Disposing
 * the sandbox closes the connection and deletes its folders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Managers;
using GalveVia.Systems.VismaAdministration;
using GalveVia.Systems.VismaAdministration.Model.Adk;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class VismaManagerTests
    {
        /// <summary>
        /// Fails the test with ErrorText when ErrorCode is not 0; otherwise casts ReturnValue to
        /// VismaOrder, the type that invoices come back as too.
        /// </summary>
        private static VismaOrder Document(double number, string register)
        {
            ErrorClass result = VismaManager.GetDocumentInfo(number, register);
            Assert.True(result.ErrorCode == 0, result.ErrorText);
            return (VismaOrder)result.ReturnValue;
        }

        /// <summary>
        /// Calls the batch overload for register "3" and keeps only the order numbers, in the order
        /// the list returns them.
        /// </summary>
        private static List<double> Listed(string deliveryWay, DateTime from, bool delivered, bool notDelivered)
        {
            ErrorClass result = VismaManager.GetDocumentInfo("3", deliveryWay, from, delivered, notDelivered);
            Assert.Equal(0, result.ErrorCode);
            return ((List<VismaOrder>)result.ReturnValue).Select(order => order.VismaOrderNo).ToList();
        }

        /// <summary>
        /// Builds a report for one document with a single kolli/consignment pair, taken from the
        /// first two strings in that order.
        /// </summary>
        private static ReportModel Report(string register, string number, params string[] kolliAndConsignment) => new ReportModel
        {
            Register = register,
            OrderNumber = number,
            ConsignmentAndKolliNumbers = SList<ConsignmentAndKolliNumber>.WithValues(new ConsignmentAndKolliNumber
            {
                KolliNumber = Option<string>.WithValue(kolliAndConsignment[0]),
                ConsignmentNumber = Option<string>.WithValue(kolliAndConsignment[1])
            })
        };

        [Fact]
        public void ConnectsToTheCompanyFolderOnly()
        {
            using (var sandbox = new Sandbox())
            {
                Assert.True(VismaConnectManager.Connect(sandbox.VismaCompany));
                // A company folder that does not exist under the root, given with no shared path,
                // refuses the connection.
                Assert.False(VismaConnectManager.Connect(VismaAdministrationCompany.Create(sandbox.Root.Child("Saknas"), Option<SFile>.Empty())));
            }
        }

        [Fact]
        public void ADocumentExistsOnlyUnderItsExactNumber()
        {
            using (new Sandbox().Connect())
            {
                // 1002 lies between seeded numbers but has no record, so only exact numbers match.
                Assert.True((bool)VismaManager.CheckIfOrderExist(1001).ReturnValue);
                Assert.False((bool)VismaManager.CheckIfOrderExist(1002).ReturnValue);
                Assert.False((bool)VismaManager.CheckIfOrderExist(9999).ReturnValue);
                Assert.True((bool)VismaManager.CheckIfInvoiceExist(2001).ReturnValue);
                Assert.False((bool)VismaManager.CheckIfInvoiceExist(2000).ReturnValue);
                // A missing invoice is not an error: ErrorCode stays 0 and only ReturnValue tells.
                Assert.Equal(0, VismaManager.CheckIfInvoiceExist(2002).ErrorCode);
            }
        }

        [Fact]
        public void AnOrderIsReadWithItsContactWeightAndDispatcher()
        {
            using (new Sandbox().Connect())
            {
                // Register "3" reads orders here, while "4" reads invoices below.
                VismaOrder order = Document(1001, "3");

                Assert.Equal("Åsa Öberg", order.DeliveryName);
                Assert.Equal("Leveransgatan 2", order.DeliveryAdress1);
                Assert.Equal("Malmö", order.DeliveryCity);
                // "SE" is expected even though no field of order 1001 in the seed holds it.
                Assert.Equal("SE", order.DeliveryCountryCode);
                Assert.Equal("PN", order.WayOfDeliveryVisma);
                // Phone and e-mail come from the seeded contact Anna Andersson of customer K100,
                // compared after trimming; CustomerEmail comes from the customer record itself.
                Assert.Equal("070-1234567", order.ContactTelNo1.Trim());
                Assert.Equal("anna@example.se", order.ContactEmailAddress.Trim());
                // 4.0 is 2 × 1.5 for ART1 plus 4 × 0.25 for ART2, using the row quantities and
                // each article's 17= value.
                Assert.Equal(4.0, order.TotalWeight, 3);
                // The order names SPED in 110=, and SPED's record holds 987654 in 2=.
                Assert.Equal("987654", order.DispatcherCustNo.Trim());
                Assert.Equal("kund@example.se", order.CustomerEmail);
            }
        }

        [Fact]
        public void AnInvoiceIsReadWithItsBalanceAndOcr()
        {
            using (new Sandbox().Connect())
            {
                VismaOrder invoice = Document(2001, "4");

                // Balance and Ocr are the invoice's 62= and 112= values; the weight 4.5 is 3 × 1.5
                // for its single ART1 row.
                Assert.Equal(1250, invoice.Balance);
                Assert.Equal("20011234", invoice.Ocr);
                Assert.Equal(4.5, invoice.TotalWeight, 3);
            }
        }

        [Fact]
        public void AnUnknownDispatcherOrNumberIsRefused()
        {
            // With the dispatcher renamed to one that has no record, reading 1001 fails with the
            // same code 1 as the missing 1002.
            using (new Sandbox(Seeds.Company.Replace("110=SPED", "110=NOPE")).Connect())
            {
                Assert.Equal(1, VismaManager.GetDocumentInfo(1001, "3").ErrorCode);
                Assert.Equal(1, VismaManager.GetDocumentInfo(1002, "3").ErrorCode);
            }
        }

        [Fact]
        public void TheBatchListFiltersByDeliveryMethodDateAndDelivery()
        {
            using (new Sandbox().Connect())
            {
                var from = new DateTime(2026, 12, 1);
                // Assert.Equal compares lists element by element, so 1003 must come before 1001.
                Assert.Equal(new List<double> { 1003, 1001 }, Listed("PN", from, false, false));
                // The delivered flag keeps only 1003, the order seeded with 10=1, and the
                // not-delivered flag keeps only 1001.
                Assert.Equal(new List<double> { 1003 }, Listed("PN", from, true, false));
                Assert.Equal(new List<double> { 1001 }, Listed("PN", from, false, true));
                // From 4 December, 1001 drops out because both of its dates fall earlier.
                Assert.Equal(new List<double> { 1003 }, Listed("PN", new DateTime(2026, 12, 4), false, false));
                // 1005 is listed under DHL even though it is being edited.
                Assert.Equal(new List<double> { 1005 }, Listed("DHL", from, false, false));
            }
        }

        [Fact]
        public void ARecordBeingEditedIsSeen()
        {
            using (var sandbox = new Sandbox())
            {
                string company = sandbox.Company.fullPath, shared = sandbox.Shared.fullPath;
                // checkEdit takes raw paths and works without Connect; only 1005, seeded with
                // Editing=1, reports true.
                Assert.True(VismaManager.checkEdit(company, shared, "3", "1005"));
                Assert.False(VismaManager.checkEdit(company, shared, "3", "1001"));
                Assert.False(VismaManager.checkEdit(company, shared, "4", "2001"));
            }
        }

        [Theory]
        [InlineData(ReportBackShippingNumbersType.KolliNumber, "Lev 1;K1;")]
        [InlineData(ReportBackShippingNumbersType.ConsignmentNumber, "Lev 1;C1;")]
        [InlineData(ReportBackShippingNumbersType.ConsignmentAndKolliNumber, "Lev 1;K1;C1;")]
        public void ShippingNumbersAreAppendedToTheCommentOnce(ReportBackShippingNumbersType type, string comment)
        {
            // The Replace adds the comment after every "48=PN\n97=1000" it finds, which occurs in
            // both order 1001 and invoice 2001. It matches only because the seed's lines end in
            // \n.
            using (var sandbox = new Sandbox(Seeds.Company.Replace("48=PN\n97=1000", "48=PN\n97=1000\n105=Lev 1;"))
                .Connect())
            {
                // The saved type decides what is appended after the existing "Lev 1;": the kolli
                // number, the consignment number, or both in that order, each followed by a
                // semicolon.
                ReportBackShippingNumbersTypes.SaveReportBackShippingNumbersType(type);

                Assert.True(VismaManager.UpdateOrder(Report("O", "1001", "K1", "C1")));
                // The second, identical update must not append again, so the expected comment
                // holds each number once.
                Assert.True(VismaManager.UpdateOrder(Report("O", "1001", "K1", "C1")));

                // \r is removed so that the match does not depend on the line ending the file is
                // written with.
                Assert.Contains("105=" + comment + "\n", sandbox.CompanyFile.Content().Replace("\r", ""));
            }
        }

        /// <summary>
        /// A parcel number written onto an order, into its comment or, for the customer that keeps
        /// them as text rows, into its rows; an order being edited (1005) or missing (1002, 9999)
        /// keeps the company unchanged and is an error.
        /// </summary>
        [Theory]
        [InlineData("", "O1001", 0)]
        [InlineData("", "O1005", 1)]
        [InlineData("Zentavik", "O1001", 0)]
        [InlineData("Zentavik", "O1005", 1)]
        [InlineData("Zentavik", "O1002", 1)]
        [InlineData("Zentavik", "O9999", 1)]
        public void AParcelNumberIsStoredOrItsFailureReturned(string customerUnique, string document, int errorCode)
        {
            using (var sandbox = new Sandbox().Connect())
            {
                // The file is snapshotted before the update so that an unchanged file can be
                // detected afterwards.
                string company = sandbox.CompanyFile.Content();
                Properties.Settings.Default["CustomerUnique"] = customerUnique;
                try
                {
                    Assert.Equal(errorCode, document.UpdateKolliNoToVisma("K1").ErrorCode);
                }
                finally
                {
                    Properties.Settings.Default["CustomerUnique"] = "";
                }

                // The file changes exactly when the code is 0; a refused document leaves it as it
                // was.
                Assert.Equal(errorCode == 0, sandbox.CompanyFile.Content() != company);
            }
        }

        [Fact]
        public void AnInvoiceCommentIsUpdatedAndAMissingDocumentRefused()
        {
            using (var sandbox = new Sandbox().Connect())
            {
                // An "F" report updates invoice 2001, whose seed has no comment line, so the
                // comment starts with the numbers.
                Assert.True(VismaManager.UpdateOrder(Report("F", "2001", "K9", "C9")));
                Assert.Contains("105=K9;C9;", sandbox.CompanyFile.Content());
                sandbox.Connect();
                Assert.False(VismaManager.UpdateOrder(Report("O", "1002", "K1", "C1")));
            }
        }

        [Fact]
        public void ParcelNumbersAreWrittenAsTextRowsOfTheOrder()
        {
            using (var sandbox = new Sandbox().Connect())
            {
                Properties.Settings.Default["CustomerUnique"] = "Zentavik";
                try
                {
                    // "O1001" names an order by its "O" prefix and number.
                    Assert.Equal(0, "O1001".UpdateKolliNoToVisma("K1").ErrorCode);
                }
                finally
                {
                    Properties.Settings.Default["CustomerUnique"] = "";
                }

                string file = sandbox.CompanyFile.Content();
                // Order 1001 had rows 0 and 1, so the text rows begin at index 2, marked T in
                // field 19, and K1 lands in field 14 of row 4.
                Assert.Contains("103/2/19=T\n", file);
                Assert.Contains("103/4/14=K1\n", file);
            }
        }

        [Fact]
        public void ATextRowTurnedIntoAnArticleRowKeepsItsArticleNumber()
        {
            // A text row "Hej" is inserted as row 2 of order 1001.
            using (var sandbox = new Sandbox(Seeds.Company.Replace("103/1/2=4\n", "103/1/2=4\n103/2/14=Hej\n103/2/19=T\n")).Connect())
            {
                var order = new Order();
                order.DocumentNumber = "1001";
                Assert.True(order.Find());
                // Clearing RowType and setting an article number turns the text row into an
                // article row.
                order.Rows[2].RowType = "";
                order.Rows[2].ArticleNumber = "ART2";
                Assert.True(order.Update());
                order.CloseObject();

                Assert.Contains("103/2/0=ART2\n", sandbox.CompanyFile.Content());
            }
        }

        [Fact]
        public void AnOrderRowTakenOffIsDeletedFromTheOrder()
        {
            using (var sandbox = new Sandbox().Connect())
            {
                var order = new Order();
                order.DocumentNumber = "1001";
                Assert.True(order.Find());
                // Removing row 0 moves ART2 down to index 0, so no key for row 1 may remain
                // anywhere in the file.
                order.Rows.RemoveAt(0);
                Assert.True(order.Update());
                order.CloseObject();

                string file = sandbox.CompanyFile.Content();
                Assert.Contains("103/0/0=ART2\n", file);
                Assert.DoesNotContain("103/1/", file);
            }
        }

        [Fact]
        public void VoucherRowsTakenOffAreDeletedFromTheVoucher()
        {
            // The appended [65] record carries 0=1 and 1=7, the same values passed to
            // GoToBookingYear, and has four rows.
            using (var sandbox = new Sandbox(Seeds.Company + "[65]\n0=1\n1=7\n14/0/8=1910\n14/1/8=2640\n14/2/8=3001\n14/3/8=3740\n").Connect())
            {
                var voucher = new Verification();
                Assert.True(voucher.GoToBookingYear("1", "7"));
                // Only row 0 is kept, so every key under rows 1 to 3 must be gone after the
                // update.
                voucher.Rows.RemoveRange(1, 3);
                Assert.True(voucher.Update());
                voucher.CloseObject();

                string file = sandbox.CompanyFile.Content();
                Assert.Contains("14/0/8=1910\n", file);
                Assert.DoesNotContain("14/1/", file);
            }
        }

        [Fact]
        public void SearchesFindABookingYearByStartDateAndACustomerByNumberUnderAnotherSortOrder()
        {
            // Two [67] records and a second customer K200 are appended to the seed.
            using (new Sandbox(Seeds.Company + "[67]\n0=1\n1=2025-01-01\n[67]\n0=2\n1=2026-01-01\n[0]\n0=K200\n1=Östkunden AB\n").Connect())
            {
                var year = new BookingYear();
                Assert.True(year.FindBookingYearStartDate("2026-01-01"));
                // The year whose 1= is 2026-01-01 is the one with ID "2".
                Assert.Equal("2", year.ID);
                year.CloseObject();

                var customer = new Customer();
                // Sorting by customer name does not stop FindCustomer from finding K200 by its
                // number.
                customer.ChangeSortOrder(Api.ADK_SORT_ORDER.eCustomerName);
                Assert.True(customer.FindCustomer("K200"));
                Assert.Equal("Östkunden AB", customer.CustomerName);
                customer.CloseObject();
            }
        }

        [Fact]
        public void ABookingIsReadOnItsFirstRecordAndClonedWithItsRows()
        {
            using (new Sandbox(Seeds.Company + "[32]\n0=501\n39/0/0=ART1\n39/0/2=2\n").Connect())
            {
                var booking = new Booking();
                // A new Booking already returns the appended [32] record from ReturnCurrent
                // without any search. The clone taken before CloseObject still holds document 501
                // and its single row afterwards.
                var clone = ((DataSourceBooking)booking.ReturnCurrent()).Clone<DataSourceBooking>();
                booking.CloseObject();

                Assert.Equal("501", clone.DocumentNumber);
                Assert.Equal("ART1", clone.Rows.Single().ArticleNumber);
            }
        }
    }
}
