/*
 * Hosts a browser form that, on construction, posts the dealer's sign-in fields to the server,
 * then checks each completed navigation: a path containing "signout" closes the window, and a path
 * containing "powerdesk" or "powersales" opens the trade page for the customer id kept from the
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace LicenseScanner.Controls
{
	/// <summary>
	/// Browser window that signs the dealer in and opens the trade page of a customer.
	/// </summary>
	public class aaXchangeData : Form
	{
		private WebBrowser webBrowser1;
		private int customerId;
		private IContainer components = null;

		public aaXchangeData(int CustomerId)
		{
			InitializeComponent();
			customerId = CustomerId;
			webBrowser1.Navigated += new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);
			// Each field is URL-escaped so characters such as & or = cannot split the form body,
			// and the header makes the server read the bytes as a form post.
			webBrowser1.Navigate(ScannerForm.Server, null, Encoding.UTF8.GetBytes(string.Format("txtDealerid={0}&txtUserName={1}&txtPassword={2}",
				Uri.EscapeDataString(ScannerForm.Login.DealerId),
				Uri.EscapeDataString(ScannerForm.Login.UserName),
				Uri.EscapeDataString(ScannerForm.Login.Password))), "Content-Type: application/x-www-form-urlencoded\r\n");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			webBrowser1 = new WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			webBrowser1.Dock = DockStyle.Fill;
			webBrowser1.Location = new Point(0, 0);
			webBrowser1.MinimumSize = new Size(20, 20);
			webBrowser1.Name = "webBrowser1";
			webBrowser1.Size = new Size(744, 607);
			webBrowser1.TabIndex = 0;
			// 
			// aaXchangeData
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(744, 607);
			this.Controls.Add(webBrowser1);
			this.Name = "aaXchangeData";
			this.Text = "aaXchangeData";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			Trace.WriteLine("URL:" + e.Url.GetLeftPart(UriPartial.Path));

			// Lowercasing lets the substring checks below match paths in any case.
			string path = e.Url.AbsolutePath.ToLower();
			if (path.IndexOf("signout") != -1)
			{
				Close();
			}
			else if (path.IndexOf("powerdesk") != -1 || path.IndexOf("powersales") != -1)
			{
				webBrowser1.Navigate(string.Format("{0}/customer/customer_trade.aspx?customerid={1}&licensescanner=1", ScannerForm.Server, customerId));
			}
		}
	}
}
