using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LicenseScanner.Tests
{
	/// <summary>The PowerSales stand-in, started once for all the tests, with its customers in a new folder.</summary>
	public class PowerSalesFixture : IDisposable
	{
		public readonly string Url;
		public readonly string Customers = Path.Combine(Path.GetTempPath(), "powersales-" + Guid.NewGuid().ToString("N"));
		readonly PowerSalesServer.Server server;

		public PowerSalesFixture()
		{
			int port = FreePort();
			server = new PowerSalesServer.Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "powersales.xml"), Customers);
			server.Start();
			Url = "http://localhost:" + port;
		}

		public static int FreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		public void Dispose()
		{
			server.Stop();
		}
	}

	[CollectionDefinition("Program")]
	public class ProgramCollection : ICollectionFixture<PowerSalesFixture>
	{
	}

	/// <summary>
	/// Answers the modal dialogs that the code under test opens, one answer each, in order, from a UI timer
	/// on the test's thread, and keeps the text each of them showed. One past the answers is cancelled.
	/// </summary>
	public sealed class Dialogs : IDisposable
	{
		readonly Queue<Action<Form>> answers;
		readonly HashSet<Form> answered = new HashSet<Form>();
		readonly Timer timer = new Timer();
		public readonly List<string> Shown = new List<string>();

		public Dialogs(params Action<Form>[] answers)
		{
			this.answers = new Queue<Action<Form>>(answers);
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
				if (dialog == null)
					return;
				answered.Add(dialog);
				Shown.Add(TextOf(dialog));
				if (this.answers.Count > 0)
					this.answers.Dequeue()(dialog);
				else
				{
					Console.WriteLine("Unexpected dialog, cancelled: " + Shown.Last());
					dialog.DialogResult = DialogResult.Cancel; // the test fails instead of hanging
				}
			};
			timer.Start();
		}

		public static Action<Form> Press(DialogResult result)
		{
			return dialog => dialog.DialogResult = result;
		}

		public static readonly Action<Form> OK = Press(DialogResult.OK);

		/// <summary>The caption and the message of a dialog (Mono's message box keeps its message in a field).</summary>
		static string TextOf(Form dialog)
		{
			var texts = new List<string> { dialog.Text };
			for (Type t = dialog.GetType(); t != typeof(Form); t = t.BaseType)
				texts.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog)));
			return string.Join(" ", texts);
		}

		/// <summary>True when every answer was given.</summary>
		public bool Done
		{
			get { return answers.Count == 0; }
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}

	/// <summary>Starts ScannerForm as Main does, against the PowerSales stand-in, and reaches its private parts.</summary>
	public static class Program
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		public static string LoginFile
		{
			get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(ScannerForm).Assembly.CodeBase).LocalPath), "login.config"); }
		}

		public static object Get(object form, string field)
		{
			return typeof(ScannerForm).GetField(field, Members).GetValue(form);
		}

		public static void Set(object form, string field, object value)
		{
			typeof(ScannerForm).GetField(field, Members).SetValue(form, value);
		}

		public static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, Members).Invoke(target, args);
		}

		/// <summary>
		/// A new ScannerForm signed in with login (null: no login.config), with a fresh start's statics.
		/// The caller's Dialogs answer what it asks, first the message about regsvr32, which Mono shows at every start.
		/// </summary>
		public static ScannerForm StartAnswered(PowerSalesFixture powerSales, string[] login)
		{
			if (login == null)
				File.Delete(LoginFile);
			else
				File.WriteAllLines(LoginFile, login);
			Set(null, "_li", null);
			Set(null, "_aaXchange", false);
			Set(null, "_server", powerSales.Url);
			return new ScannerForm();
		}

		public static ScannerForm Start(PowerSalesFixture powerSales, string[] login)
		{
			using (new Dialogs(Dialogs.OK))
				return StartAnswered(powerSales, login);
		}

		public static readonly string[] Dealer1001 = { "1001", "sales", "secret" };
		public static readonly string[] Dealer2002 = { "2002", "manager", "letmein" };

		/// <summary>What OnLoad gives the form after a good InitLibrary: the SDK's objects and the image paths.</summary>
		public static void BehindLicence(ScannerForm form)
		{
			Set(form, "mSDK_SLib", new SCANWLib.SLibExClass());
			Set(form, "mSDK_IDData", new SCANWLib.IdDataClass());
			Set(form, "mSDK_Barcode", new SCANWLib.CBarCodeClass());
			Set(form, "mSDK_Image", new SCANWLib.CImageClass());
			Set(form, "mSDK_Ocr", new SCANWLib.COcrClass());
			string rootPath = Path.GetTempPath();
			Set(form, "rootPath", rootPath);
			Set(form, "imgPath", Path.Combine(rootPath, (string)Get(form, "imageName")));
		}
	}
}
