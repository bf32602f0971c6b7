/*
 * Checks how ScannerForm gets its login: it asks for one when login.config is missing or wrong,
 * and it can change the login from the menu. Each test answers the start's dialogs in order, then
 * restarts the form with its static login cleared to see what login.config now holds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LicenseScanner.Tests
{
	[Collection("Program")]
	public class LoginTests
	{
		readonly PowerSalesFixture powerSales;

		public LoginTests(PowerSalesFixture powerSales)
		{
			this.powerSales = powerSales;
		}

		/// <summary>Fills ChangeLoginForm with login and presses OK; keeps what the dialog showed before.</summary>
		static Action<Form> EnterLogin(string[] login, string[] shownBefore = null)
		{
			return dialog =>
			{
				var change = (ChangeLoginForm)dialog;
				if (shownBefore != null)
					Assert.Equal(shownBefore, new[] { change.DealerID, change.UserName, change.PassWord });
				change.DealerID = login[0];
				change.UserName = login[1];
				change.PassWord = login[2];
				((Button)change.AcceptButton).PerformClick();
			};
		}

		/// <summary>The dealer id, user name and password that the next start reads from login.config.</summary>
		static string[] LoginOnRestart()
		{
			// Clearing the static _li makes the new ScannerForm read login.config again instead of
			// keeping the login it already holds.
			Program.Set(null, "_li", null);
			using (new Dialogs(Dialogs.OK))
			using (new ScannerForm())
				return new[] { ScannerForm.Login.DealerId, ScannerForm.Login.UserName, ScannerForm.Login.Password };
		}

		[Fact]
		public void FirstRunAsksForTheLoginAndWritesLoginConfig()
		{
			// The first OK answers the message every start shows, the second answers the
			// missing-login notice, and the third fills in the login dialog.
			using (var dialogs = new Dialogs(Dialogs.OK, Dialogs.OK, EnterLogin(Program.Dealer1001)))
			using (ScannerForm form = Program.StartAnswered(powerSales, null))
			{
				Assert.Contains("There is no login information", dialogs.Shown[1]);
				Assert.Equal("sales", ScannerForm.Login.UserName);
				Assert.True(dialogs.Done);
			}
			// The password is not in the file as typed, yet the restart below reads it back
			// unchanged.
			Assert.DoesNotContain("secret", File.ReadAllText(Program.LoginFile));
			Assert.Equal(Program.Dealer1001, LoginOnRestart());
		}

		[Fact]
		public void WrongLoginAskedAgainUntilItIsRight()
		{
			string[] wrong = { "1001", "sales", "wrong" };
			// Answering Yes to the incorrect-login message opens the login dialog, prefilled with
			// the wrong login.
			using (var dialogs = new Dialogs(Dialogs.OK, Dialogs.Press(DialogResult.Yes), EnterLogin(Program.Dealer2002, wrong)))
			using (ScannerForm form = Program.StartAnswered(powerSales, wrong))
			{
				Assert.Contains("Login information is incorrect", dialogs.Shown[1]);
				Assert.False(ScannerForm.AaXchange);
				Assert.True(dialogs.Done);
			}
			Assert.Equal(Program.Dealer2002, LoginOnRestart());
		}

		[Fact]
		public void ChangeLoginFromTheMenuWritesItAndAsksForARestart()
		{
			using (ScannerForm form = Program.Start(powerSales, Program.Dealer1001))
			using (var dialogs = new Dialogs(EnterLogin(Program.Dealer2002, Program.Dealer1001), Dialogs.OK))
			{
				((MenuItem)Program.Get(form, "fileChangeLogin")).PerformClick();
				Assert.Contains("Please restart", dialogs.Shown[1]);
				Assert.True(dialogs.Done);
			}
			Assert.Equal(Program.Dealer2002, LoginOnRestart());
		}
	}
}
