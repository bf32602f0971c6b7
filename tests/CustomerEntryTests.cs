/*
 * Drives the customer entry form that the test scan opens, and checks what Upload sends to the
 * server the fixture runs by reading the newest customer XML file it saves. Each test starts a
 * signed-in ScannerForm, fills the entry's private controls by reflection and presses Upload while
 * a Dialogs helper answers any message box. The tests share the "Program" collection, so they run
 * one at a time against the same server and static form state, and each closes the forms it opens
 * because later tests count open aaXchangeData windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using LicenseScanner.Controls;
using Xunit;

namespace LicenseScanner.Tests
{
	/// <summary>Customer Entry from Test > Scan License, uploaded to the PowerSales stand-in.</summary>
	[Collection("Program")]
	public class CustomerEntryTests
	{
		readonly PowerSalesFixture powerSales;

		public CustomerEntryTests(PowerSalesFixture powerSales)
		{
			this.powerSales = powerSales;
		}

		static byte[] TestImage()
		{
			// The image is built into the program as a resource, and the same bytes are later
			// compared with the uploaded image after base64 decoding.
			using (Stream testLicense = typeof(ScannerForm).Assembly.GetManifestResourceStream("LicenseScanner.TestLicense.jpg"))
			using (var bytes = new MemoryStream())
			{
				testLicense.CopyTo(bytes);
				return bytes.ToArray();
			}
		}

		/// <summary>Test > Scan License, with the test image that the -test start reads.</summary>
		static CustomerEntry TestScan(ScannerForm form)
		{
			// Setting the private testImage field before the click makes the menu use these bytes,
			// so no scanner is involved.
			Program.Set(form, "testImage", TestImage());
			((MenuItem)Program.Get(form, "menuTestScanLicense")).PerformClick();
			return (CustomerEntry)Program.Get(form, "customerEntry1");
		}

		static T Control<T>(CustomerEntry entry, string name)
		{
			// GetField returns null for a misspelt name, so a wrong control name fails here with a
			// NullReferenceException rather than an assertion.
			return (T)typeof(CustomerEntry).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(entry);
		}

		static void Choose(CustomerEntry entry, string list, string name)
		{
			ComboBox combo = Control<ComboBox>(entry, list);
			// FindStringExact gives -1 when no item matches, which clears the selection, and the
			// assertion then stops the test before it uploads with nothing chosen.
			combo.SelectedIndex = combo.FindStringExact(name);
			Assert.NotEqual(-1, combo.SelectedIndex);
		}

		static string[] Names(ComboBox combo)
		{
			return combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
		}

		/// <summary>Presses Upload, with answers for the dialogs it opens; gives their texts.</summary>
		static List<string> Upload(CustomerEntry entry, params Action<Form>[] answers)
		{
			using (var dialogs = new Dialogs(answers))
			{
				Control<Button>(entry, "buttonUpload").PerformClick();
				// Dialogs cancels any dialog beyond the answers given, so an unexpected message
				// box shows up here as a count mismatch instead of a hung test.
				Assert.Equal(answers.Length, dialogs.Shown.Count);
				return dialogs.Shown;
			}
		}

		XElement NewestCustomer()
		{
			// The file names are parsed as numbers because an ordinal sort would put 10.xml before
			// 9.xml and pick the wrong customer.
			return XElement.Load(Directory.GetFiles(powerSales.Customers, "*.xml").OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f))).Last());
		}

		[Fact]
		public void UploadSendsTheCustomerAndOpensAaXchange()
		{
			using (ScannerForm form = Program.Start(powerSales, Program.Dealer1001))
			{
				CustomerEntry entry = TestScan(form);
				Choose(entry, "comboBuyerTitle", "Dr.");
				Choose(entry, "comboSalesperson", "Sam Closer");
				Choose(entry, "comboDeskManager", "Dana Desk");
				Choose(entry, "comboLocation", "North Lot");
				Choose(entry, "comboDesiredMake", "Honda");
				Choose(entry, "comboDesiredModel", "Civic");
				Control<TextBox>(entry, "textEmail").Text = "test@example.com";
				Control<TextBox>(entry, "textTradeVIN").Text = "1HGCM82633A004352";
				Upload(entry);

				Assert.True(entry.IsDisposed);
				Assert.Null(Program.Get(form, "customerEntry1"));
				XElement customer = NewestCustomer();
				// The dealer id comes from the login and the buyer fields from the test image,
				// while BuyerTitleId is the id behind the chosen title.
				Assert.Equal(new[] { "1001", "4", "Test", "A", "User", "123 Test Street", "Test City", "VA", "23456", "123-45-6789", "1/1/1970" },
					new[] { "DealerId", "BuyerTitleId", "BuyerFirstName", "BuyerMiddleName", "BuyerLastName", "MailingAddress", "City", "State", "ZipCode", "BuyerLicense", "BuyerBirthDate" }.Select(n => customer.Element(n).Value));
				Assert.Equal(new[] { "102", "201", "2", "2", "22", "test@example.com", "1HGCM82633A004352" },
					new[] { "Salesperson", "DeskManager", "Location", "DesiredMakeId", "DesiredModelId", "Email", "TradeVIN" }.Select(n => customer.Element(n).Value));
				Assert.Equal(TestImage(), Convert.FromBase64String(customer.Element("BuyerLicenseImage").Value));

				// Single fails if an earlier test left an aaXchangeData form open, and closing
				// this one keeps the count right for the tests that follow.
				aaXchangeData aaXchange = Application.OpenForms.OfType<aaXchangeData>().Single();
				Assert.Equal(int.Parse(customer.Element("CustomerId").Value), typeof(aaXchangeData).GetField("customerId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(aaXchange));
				aaXchange.Close();
			}
		}

		[Fact]
		public void UploadOpensNoAaXchangeForADealerWithout()
		{
			using (ScannerForm form = Program.Start(powerSales, Program.Dealer2002))
			{
				CustomerEntry entry = TestScan(form);
				Upload(entry);
				Assert.True(entry.IsDisposed);
				Assert.Equal("2002", NewestCustomer().Element("DealerId").Value);
				Assert.Empty(Application.OpenForms.OfType<aaXchangeData>());
			}
		}

		[Fact]
		public void RefusedUploadKeepsTheFormOpen()
		{
			using (ScannerForm form = Program.Start(powerSales, Program.Dealer1001))
			{
				CustomerEntry entry = TestScan(form);
				// With the last name emptied the server refuses the customer, the single OK
				// answers the failure message, and the entry stays open with its other fields
				// intact.
				entry.BuyerLastName = "";
				Assert.Contains("upload of the customer to PowerSales failed", Upload(entry, Dialogs.OK).Single());
				Assert.False(entry.IsDisposed);
				Assert.Equal("Test", entry.BuyerFirstName);
				Assert.Empty(Application.OpenForms.OfType<aaXchangeData>());
				entry.Close();
			}
		}

		[Fact]
		public void ModelsFollowTheChosenMake()
		{
			using (ScannerForm form = Program.Start(powerSales, Program.Dealer1001))
			{
				CustomerEntry entry = TestScan(form);
				// Each make reloads the model list, so choosing a second make replaces the first
				// make's models instead of adding to them.
				Choose(entry, "comboDesiredMake", "Ford");
				Assert.Equal(new[] { "F-150", "Mustang" }, Names(Control<ComboBox>(entry, "comboDesiredModel")));
				Choose(entry, "comboDesiredMake", "Toyota");
				Assert.Equal(new[] { "Camry" }, Names(Control<ComboBox>(entry, "comboDesiredModel")));
				entry.Close();
			}
		}
	}
}
