// Stand-in for the dealer's PowerSales web service (LicenseScannerService.asmx), which can't be had here.
// It answers, over SOAP 1.1 on http://localhost:PORT/, the operations that LicenseScanner calls, from
// the plain data in powersales.xml, and keeps uploaded customers as XML files in a folder.
// Run: mono PowerSalesServer.exe PORT [CUSTOMERS-FOLDER]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PowerSalesServer
{
	public class Server
	{
		public const string ServicePath = "/webservices/LicenseScannerService.asmx";
		static readonly XNamespace Ns = "http://powersales.zenvoria.com/webservices/";
		static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

		readonly HttpListener listener = new HttpListener();
		readonly XElement data;
		readonly string customers;

		public Server(int port, string dataFile, string customersFolder)
		{
			data = XElement.Load(dataFile);
			customers = customersFolder;
			listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
		}

		static void Main(string[] args)
		{
			string here = AppDomain.CurrentDomain.BaseDirectory;
			var server = new Server(int.Parse(args[0]), Path.Combine(here, "powersales.xml"),
				args.Length > 1 ? args[1] : Path.Combine(here, "customers"));
			server.Start();
			Console.WriteLine("PowerSales stand-in listening on http://localhost:{0}{1}", args[0], ServicePath);
			Thread.Sleep(Timeout.Infinite);
		}

		public void Start()
		{
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Close();
		}

		void Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					return; // stopped
				}
				Answer(context);
			}
		}

		void Answer(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try
			{
				if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != ServicePath)
				{
					response.StatusCode = 404;
					return;
				}
				string operation = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
				operation = operation.StartsWith(Ns.NamespaceName) ? operation.Substring(Ns.NamespaceName.Length) : operation;
				XElement call;
				using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
					call = XElement.Parse(reader.ReadToEnd()).Element(Soap + "Body").Elements().First();
				var args = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value, StringComparer.OrdinalIgnoreCase);

				object result = Call(operation, args, call);
				Console.WriteLine("{0} -> {1}", operation, result == null ? "fault" : result is IEnumerable<XElement> ? "list" : result);
				XElement body;
				if (result == null)
				{
					response.StatusCode = 500;
					body = new XElement(Soap + "Fault",
						new XElement("faultcode", "soap:Client"),
						new XElement("faultstring", "The stand-in does not serve " + operation));
				}
				else
				{
					var items = result as IEnumerable<XElement>;
					body = new XElement(Ns + (operation + "Response"),
						new XElement(Ns + (operation + "Result"), items == null ? result : items.Select(InServiceNamespace)));
				}
				var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
				byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
				response.ContentType = "text/xml; charset=utf-8";
				response.ContentLength64 = bytes.Length;
				response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			finally
			{
				response.Close();
			}
		}

		/// <summary>The answer to one operation: a value, a list of elements, or null for a fault.</summary>
		object Call(string operation, Dictionary<string, string> args, XElement call)
		{
			XElement dealer = Dealer(args);
			switch (operation)
			{
				case "ValidateLogin":
					bool valid = dealer != null && dealer.Elements("User").Any(u =>
						(string)u.Attribute("Name") == Arg(args, "UserName") && (string)u.Attribute("Password") == Arg(args, "Password"));
					return valid ? 1 : 0;
				case "GetStates":
					return data.Element("States").Elements();
				case "GetTitles":
					return data.Element("Titles").Elements();
				case "GetMakes":
					return data.Element("Makes").Elements();
				case "GetModels":
					return data.Element("Models").Elements();
				case "GetSalespeople":
					return DealerList(dealer, "Salespeople");
				case "GetDeskManagers":
					return DealerList(dealer, "DeskManagers");
				case "GetLocations":
					return DealerList(dealer, "Locations");
				case "GetDealerOption":
					XElement option = dealer == null ? null
						: dealer.Elements("Option").FirstOrDefault(o => (string)o.Attribute("Name") == Arg(args, "OptionType"));
					return option == null ? "0" : option.Value;
				case "UploadLicensesByVIN":
					if (dealer == null || Arg(args, "BuyerLastName") == "")
						return 0;
					return Keep(call, Arg(args, "CustomerId"));
				default:
					return null;
			}
		}

		static string Arg(Dictionary<string, string> args, string name)
		{
			string value;
			return args.TryGetValue(name, out value) ? value : "";
		}

		XElement Dealer(Dictionary<string, string> args)
		{
			string id = Arg(args, "DealerId");
			return data.Element("Dealers").Elements("Dealer").FirstOrDefault(d => (string)d.Attribute("Id") == id);
		}

		static IEnumerable<XElement> DealerList(XElement dealer, string name)
		{
			return dealer == null || dealer.Element(name) == null ? Enumerable.Empty<XElement>() : dealer.Element(name).Elements();
		}

		static XElement InServiceNamespace(XElement element)
		{
			return new XElement(Ns + element.Name.LocalName,
				element.HasElements ? (object)element.Elements().Select(InServiceNamespace) : element.Value);
		}

		/// <summary>Keeps an uploaded customer, every value and both images, as CUSTOMERID.xml.</summary>
		int Keep(XElement call, string customerId)
		{
			Directory.CreateDirectory(customers);
			int id;
			lock (this)
			{
				if (!int.TryParse(customerId, out id))
				{
					id = Directory.GetFiles(customers, "*.xml")
						.Select(f => { int n; return int.TryParse(Path.GetFileNameWithoutExtension(f), out n) ? n : 0; })
						.DefaultIfEmpty(0).Max() + 1;
				}
				var customer = new XElement("Customer", call.Elements().Select(e => new XElement(e.Name.LocalName, e.Value)));
				customer.SetElementValue("CustomerId", id);
				customer.Save(Path.Combine(customers, id + ".xml"));
			}
			return id;
		}
	}
}
