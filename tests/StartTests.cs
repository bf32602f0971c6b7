/*
 * Checks what a start does: it signs in and loads the dealer's lists into private fields. The
 * tests also check the built-in test image, the quit question, and FileHandler.DownloadFile
 * against a local HTTP listener.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using LicenseScanner.PowerSales;
using Xunit;

namespace LicenseScanner.Tests
{
	[Collection("Program")]
	public class StartTests
	{
		readonly PowerSalesFixture powerSales;

		public StartTests(PowerSalesFixture powerSales)
		{
			this.powerSales = powerSales;
		}

		[Fact]
		public void StartSignsInAndLoadsTheDealersLists()
		{
			using (ScannerForm form = Program.Start(powerSales, Program.Dealer1001))
			{
				// The title carries the server URL that the helper set in the static _server
				// field.
				Assert.Equal("Zenvoria License Scanner - " + powerSales.Url, form.Text);
				Assert.Equal("1001", ScannerForm.Login.DealerId);
				Assert.Contains(((State[])Program.Get(form, "states")), s => s.Abbreviation == "VA");
				Assert.Equal(4, ((Title[])Program.Get(form, "titles")).Length);
				// The models arrive in the server's order across all makes and are not sorted by
				// name.
				Assert.Equal(new[] { "F-150", "Mustang", "Accord", "Civic", "Camry" }, ((VehicleModel[])Program.Get(form, "models")).Select(m => m.Name));
				Assert.Equal(new[] { 101, 102 }, ((SalesPerson[])Program.Get(form, "salespeople")).Select(s => s.SalesPersonId));
				Assert.Equal(201, ((SalesPerson[])Program.Get(form, "deskmanagers")).Single().SalesPersonId);
				Assert.Equal(2, ((Location[])Program.Get(form, "locations")).Length);
				// Dealer 1001 has aaXchange turned on.
				Assert.True(ScannerForm.AaXchange);
			}
		}

		[Fact]
		public void TestStartsImageIsBuiltIn()
		{
			using (Stream testLicense = typeof(ScannerForm).Assembly.GetManifestResourceStream("LicenseScanner.TestLicense.jpg"))
			using (Image image = Image.FromStream(testLicense))
				Assert.True(image.Width > 0);
		}

		[Fact]
		public void QuitAsksUnlessWindowsLogsOff()
		{
			using (ScannerForm form = Program.Start(powerSales, Program.Dealer1001))
			{
				// Reading Handle creates the window, so the message below has a real handle to
				// carry.
				IntPtr handle = form.Handle;
				using (var dialogs = new Dialogs(Dialogs.Press(DialogResult.No)))
				{
					form.Close();
					Assert.Contains("Are you sure", dialogs.Shown.Single());
					Assert.False(form.IsDisposed);
				}
				using (var dialogs = new Dialogs(Dialogs.Press(DialogResult.No)))
				{
					// After WndProc handles message 17, Close asks no question, which the empty
					// dialog list confirms.
					Program.Call(form, "WndProc", Message.Create(handle, 17, IntPtr.Zero, IntPtr.Zero));
					form.Close();
					Assert.Empty(dialogs.Shown);
				}
			}
		}

		[Fact]
		public void DownloadFileSavesAUrlToAFileOrSaysFalse()
		{
			var listener = new HttpListener();
			string folder = "http://localhost:" + PowerSalesFixture.FreePort() + "/";
			listener.Prefixes.Add(folder);
			listener.Start();
			byte[] served = { 1, 2, 3, 4, 5 };
			// The thread answers each request with the five bytes until Close makes GetContext
			// throw, which ends the loop.
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						HttpListenerContext context = listener.GetContext();
						// The chunked path sends no Content-Length, so the check below passes only
						// if DownloadFile gets every byte without being told the length.
						if (context.Request.Url.AbsolutePath == "/chunked.jpg")
							context.Response.SendChunked = true;
						else
							context.Response.ContentLength64 = served.Length;
						context.Response.OutputStream.Write(served, 0, served.Length);
						context.Response.Close();
					}
				}
				catch (Exception)
				{
					// the listener is closed
				}
			}).Start();
			string to = Path.GetTempFileName();
			var files = new ScannerForm.FileHandler();
			try
			{
				// more downloads from one server than it keeps connections to, then one sent without its length
				foreach (string name in new[] { "license.jpg", "license.jpg", "license.jpg", "chunked.jpg" })
				{
					File.Delete(to);
					Assert.True(files.DownloadFile(folder + name, to));
					Assert.Equal(served, File.ReadAllBytes(to));
				}
				// Nothing is expected to listen on port 1, so the download fails and DownloadFile
				// should answer false rather than throw.
				Assert.False(files.DownloadFile("http://localhost:1/license.jpg", to));
			}
			finally
			{
				listener.Close();
				File.Delete(to);
			}
		}
	}
}
