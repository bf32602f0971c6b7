/*
 * Runs the scanner timer's tick and the scanner menus against a tray folder for each test, which
 * SCANWLib finds through the SCANW_TRAY variable and which holds card images with their field
 * files. InitLibrary rejects every key, so the constructor hands the form its SDK objects directly
 * through BehindLicence. A separate SLibExClass instance calibrates and inspects the same tray,
 * since the scanner's state lives in its files and in a static map of scanned cards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LicenseScanner.Tests
{
	/// <summary>The card scanner's jobs, behind its licence check, with the SDK stand-in's tray folder.</summary>
	[Collection("Program")]
	public class ScanTests : IDisposable
	{
		readonly PowerSalesFixture powerSales;
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets an empty tray with no
		/// calibration marker.
		/// </summary>
		readonly string tray = Path.Combine(Path.GetTempPath(), "tray-" + Guid.NewGuid().ToString("N"));
		readonly SCANWLib.SLibExClass scanner = new SCANWLib.SLibExClass();
		readonly ScannerForm form;

		public ScanTests(PowerSalesFixture powerSales)
		{
			this.powerSales = powerSales;
			Directory.CreateDirectory(tray);
			// The variable is process-wide, so it is set before any scanner call, and the shared
			// collection keeps other tests from changing it in the meantime.
			Environment.SetEnvironmentVariable("SCANW_TRAY", tray);
			form = Program.Start(powerSales, Program.Dealer1001);
			Program.BehindLicence(form);
		}

		public void Dispose()
		{
			// A test that opened a CustomerEntry leaves it to Dispose to close it before the form
			// and the tray, marker file included, are removed.
			CustomerEntry entry = Entry;
			if (entry != null)
				entry.Close();
			form.Dispose();
			Directory.Delete(tray, true);
		}

		CustomerEntry Entry
		{
			get { return (CustomerEntry)Program.Get(form, "customerEntry1"); }
		}

		/// <summary>Puts a card in the tray: its image (width tells the cards apart) and its fields.</summary>
		byte[] PutCard(int width, string fields)
		{
			// Cards of the same width share a file name, so putting one in again replaces the
			// earlier card's files.
			string name = Path.Combine(tray, "card" + width);
			using (var image = new Bitmap(width, 100))
				image.Save(name + ".jpg", ImageFormat.Jpeg);
			File.WriteAllText(name + ".txt", fields.Replace(";", Environment.NewLine));
			return File.ReadAllBytes(name + ".jpg");
		}

		const string Jane = "NameFirst=Jane;NameMiddle=Q;NameLast=Doe;Address=1 Main St;City=Richmond;State=VA;Zip=23220;license=A123;DateOfBirth=2/3/1980";
		const string John = "NameFirst=John;NameMiddle=R;NameLast=Roe;Address=2 Oak St;City=Norfolk;State=VA;Zip=23510;license=B456;DateOfBirth=4/5/1975";

		/// <summary>The scanner timer's tick, with answers for the dialogs it opens; gives their texts.</summary>
		List<string> Tick(params Action<Form>[] answers)
		{
			using (var dialogs = new Dialogs(answers))
			{
				// The tick is invoked by reflection with the form as its sender, as the timer
				// itself would call it.
				Program.Call(form, "timer1_Tick", form, EventArgs.Empty);
				Assert.True(answers.Length == dialogs.Shown.Count, string.Join("\n", dialogs.Shown));
				return dialogs.Shown;
			}
		}

		[Fact]
		public void ScanOpensCustomerEntryWithTheCard()
		{
			scanner.CalibrateScanner();
			byte[] image = PutCard(200, Jane);
			Tick();
			CustomerEntry entry = Entry;
			Assert.True(entry.Visible);
			Assert.Equal(new[] { "Jane", "Q", "Doe", "1 Main St", "Richmond", "VA", "23220", "A123", "2/3/1980" },
				new[] { entry.BuyerFirstName, entry.BuyerMiddleName, entry.BuyerLastName, entry.MailingAddress, entry.City, entry.State, entry.Zip, entry.BuyerLicense, entry.BuyerBirthDate });
			Assert.Equal(image, entry.BuyerImage);
			Assert.Null(entry.CoBuyerImage);
			Assert.Null(Program.Get(form, "pf"));
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ProgressForm && f.Visible);
			Assert.Equal(0, scanner.PaperInTray);
		}

		[Fact]
		public void UnreadableCardsAreReported()
		{
			scanner.CalibrateScanner();
			// This card has no State field, so AutoDetectState gives -1 for it and no entry opens.
			PutCard(200, "NameFirst=Jane;NameLast=Doe;Zip=23220");
			Assert.Contains("This card did not scan properly", Tick(Dialogs.OK).Single());
			Assert.Null(Entry);

			// A three-digit Zip still opens the entry, but with a warning and with the short Zip
			// kept.
			PutCard(201, Jane.Replace("Zip=23220", "Zip=232"));
			Assert.Contains("Unable to read entire license", Tick(Dialogs.OK).Single());
			Assert.Equal("232", Entry.Zip);
		}

		[Fact]
		public void SecondScanGoesToTheCoBuyerOrTheBuyerOrIsIgnored()
		{
			scanner.CalibrateScanner();
			byte[] jane = PutCard(200, Jane);
			Tick();
			CustomerEntry entry = Entry;

			PutCard(201, John);
			// card201.jpg sorts before card202.jpg in the tray, so the image check below holds
			// only if the cancelled card left the tray.
			Tick(Dialogs.Press(DialogResult.Cancel));
			Assert.Equal("", entry.CoBuyerFirstName);
			Assert.Equal("Jane", entry.BuyerFirstName);

			byte[] john = PutCard(202, John);
			// Yes fills the co-buyer from the new card and leaves the buyer alone; No, below,
			// makes the new card the buyer and moves the earlier buyer, image included, to the
			// co-buyer.
			Tick(Dialogs.Press(DialogResult.Yes));
			Assert.Equal(new[] { "John", "R", "Roe", "B456", "4/5/1975" },
				new[] { entry.CoBuyerFirstName, entry.CoBuyerMiddleName, entry.CoBuyerLastName, entry.CobuyerLicense, entry.CobuyerBirthDate });
			Assert.Equal(john, entry.CoBuyerImage);
			Assert.Equal("Jane", entry.BuyerFirstName);

			john = PutCard(203, John);
			Tick(Dialogs.Press(DialogResult.No));
			Assert.Equal(new[] { "John", "Roe", "2 Oak St", "Norfolk" }, new[] { entry.BuyerFirstName, entry.BuyerLastName, entry.MailingAddress, entry.City });
			Assert.Equal(new[] { "Jane", "Q", "Doe", "A123", "2/3/1980" },
				new[] { entry.CoBuyerFirstName, entry.CoBuyerMiddleName, entry.CoBuyerLastName, entry.CobuyerLicense, entry.CobuyerBirthDate });
			Assert.Equal(john, entry.BuyerImage);
			Assert.Equal(jane, entry.CoBuyerImage);
			Assert.Same(entry, Entry);
		}

		[Fact]
		public void CalibrateAndCleanTakeTheirCards()
		{
			// The new tray has no marker file, so IsNeedCalibration is 1 and the tick asks for
			// calibration; the zero readings afterwards show that the calibration took the card
			// out and wrote the marker.
			PutCard(200, "");
			Assert.Contains("The scanner needs to be calibrated", Tick(Dialogs.OK).Single());
			Assert.Equal(0, scanner.IsNeedCalibration);
			Assert.Equal(0, scanner.PaperInTray);
			Assert.Null(Entry);

			foreach (string menu in new[] { "menuFileCalibrate", "menuContextClean" })
			{
				// Both menus take out the first card in the tray, so the tray is empty after each
				// one.
				PutCard(200, "");
				using (var dialogs = new Dialogs(Dialogs.OK))
				{
					((MenuItem)Program.Get(form, menu)).PerformClick();
					Assert.Contains(menu == "menuFileCalibrate" ? "insert the calibration card" : "insert the Cleaner card", dialogs.Shown.Single());
				}
				Assert.Equal(0, scanner.PaperInTray);
			}
		}

		[Fact]
		public void AboutShowsTheScannerSdksVersion()
		{
			using (var dialogs = new Dialogs(Dialogs.OK))
			{
				((MenuItem)Program.Get(form, "menuHelpAbout")).PerformClick();
				// The About text ends with the scanner SDK's Version property.
				Assert.Contains("Version 3.0d\nScanShell v" + scanner.Version, dialogs.Shown.Single());
			}
		}
	}
}
