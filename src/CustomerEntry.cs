/*
 * Builds a scrollable form of captioned field groups in code. The caller fills its choice lists
 * through SetInfo, and its fields and license images through the properties, and Upload sends all
 * of it in one UploadLicensesByVIN call. SetInfo must run first, since it supplies the dealer id,
 * the service and the models; without it the call fails on the null service and the failure
 * message is shown. A positive customer id closes the form, and anything else keeps it open for
 * correction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LicenseScanner.Controls;
using LicenseScanner.PowerSales;

namespace LicenseScanner
{
	/// <summary>
	/// The customer of a scanned license: completed by the salesperson and uploaded to PowerSales.
	/// </summary>
	public class CustomerEntry : Form
	{
		private FlowLayoutPanel panelGroups;
		private ComboBox comboBuyerTitle;
		private TextBox textBuyerFirstName;
		private TextBox textBuyerMiddleName;
		private TextBox textBuyerLastName;
		private TextBox textBuyerLicense;
		private TextBox textBuyerBirthDate;
		private ComboBox comboCoBuyerTitle;
		private TextBox textCoBuyerFirstName;
		private TextBox textCoBuyerMiddleName;
		private TextBox textCoBuyerLastName;
		private TextBox textCobuyerLicense;
		private TextBox textCobuyerBirthDate;
		private TextBox textMailingAddress;
		private TextBox textCity;
		private ComboBox comboState;
		private TextBox textZip;
		private TextBox textHomePhone;
		private TextBox textWorkPhone;
		private TextBox textMobilePhone;
		private TextBox textEmail;
		private ComboBox comboSalesperson;
		private ComboBox comboDeskManager;
		private TextBox textLeadType;
		private TextBox textStatus;
		private TextBox textAdSource;
		private ComboBox comboLocation;
		private TextBox textComments;
		private TextBox textDesiredStockNumber;
		private TextBox textDesiredVIN;
		private TextBox textDesiredType;
		private TextBox textDesiredYear;
		private ComboBox comboDesiredMake;
		private ComboBox comboDesiredModel;
		private TextBox textTradeVIN;
		private TextBox textTradeYear;
		private TextBox textTradeMake;
		private TextBox textTradeModel;
		private PictureBox pictureBuyer;
		private PictureBox pictureCoBuyer;
		private Button buttonUpload;
		private Button buttonCancel;

		private Container components = null;

		private string dealerId;
		private LicenseScannerService service;
		private VehicleModel[] models = new VehicleModel[0];
		private byte[] buyerImage;
		private byte[] coBuyerImage;

		public CustomerEntry()
		{
			InitializeComponent();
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
			panelGroups = new FlowLayoutPanel();
			buttonUpload = new Button();
			buttonCancel = new Button();
			this.SuspendLayout();
			// 
			// panelGroups: a group of labelled fields for each part of the customer, and the two licenses
			// 
			panelGroups.AutoScroll = true;
			panelGroups.Dock = DockStyle.Fill;
			panelGroups.Name = "panelGroups";

			TableLayoutPanel buyer = group("Buyer");
			comboBuyerTitle = field(buyer, "Title", list());
			textBuyerFirstName = field(buyer, "First Name", new TextBox());
			textBuyerMiddleName = field(buyer, "Middle Name", new TextBox());
			textBuyerLastName = field(buyer, "Last Name", new TextBox());
			textBuyerLicense = field(buyer, "License", new TextBox());
			textBuyerBirthDate = field(buyer, "Birth Date", new TextBox());

			TableLayoutPanel coBuyer = group("Co-Buyer");
			comboCoBuyerTitle = field(coBuyer, "Title", list());
			textCoBuyerFirstName = field(coBuyer, "First Name", new TextBox());
			textCoBuyerMiddleName = field(coBuyer, "Middle Name", new TextBox());
			textCoBuyerLastName = field(coBuyer, "Last Name", new TextBox());
			textCobuyerLicense = field(coBuyer, "License", new TextBox());
			textCobuyerBirthDate = field(coBuyer, "Birth Date", new TextBox());

			TableLayoutPanel contact = group("Contact");
			textMailingAddress = field(contact, "Mailing Address", new TextBox());
			textCity = field(contact, "City", new TextBox());
			comboState = field(contact, "State", list());
			textZip = field(contact, "Zip", new TextBox());
			textHomePhone = field(contact, "Home Phone", new TextBox());
			textWorkPhone = field(contact, "Work Phone", new TextBox());
			textMobilePhone = field(contact, "Mobile Phone", new TextBox());
			textEmail = field(contact, "Email", new TextBox());

			TableLayoutPanel sale = group("Sale");
			comboSalesperson = field(sale, "Salesperson", list());
			comboDeskManager = field(sale, "Desk Manager", list());
			textLeadType = field(sale, "Lead Type", new TextBox());
			textStatus = field(sale, "Status", new TextBox());
			textAdSource = field(sale, "Ad Source", new TextBox());
			comboLocation = field(sale, "Location", list());
			textComments = field(sale, "Comments", new TextBox());
			textComments.Multiline = true;
			textComments.Height = 60;

			TableLayoutPanel desired = group("Desired Vehicle");
			textDesiredStockNumber = field(desired, "Stock Number", new TextBox());
			textDesiredVIN = field(desired, "VIN", new TextBox());
			textDesiredType = field(desired, "Type", new TextBox());
			textDesiredYear = field(desired, "Year", new TextBox());
			comboDesiredMake = field(desired, "Make", list());
			comboDesiredMake.SelectedIndexChanged += new EventHandler(comboDesiredMake_SelectedIndexChanged);
			comboDesiredModel = field(desired, "Model", list());

			TableLayoutPanel trade = group("Trade-In");
			textTradeVIN = field(trade, "VIN", new TextBox());
			textTradeYear = field(trade, "Year", new TextBox());
			textTradeMake = field(trade, "Make", new TextBox());
			textTradeModel = field(trade, "Model", new TextBox());

			pictureBuyer = picture(group("Buyer's License"));
			pictureCoBuyer = picture(group("Co-Buyer's License"));
			// 
			// buttonUpload
			// 
			buttonUpload.Dock = DockStyle.Bottom;
			buttonUpload.Name = "buttonUpload";
			buttonUpload.Text = "&Upload";
			buttonUpload.Click += new EventHandler(buttonUpload_Click);
			// 
			// buttonCancel
			// 
			buttonCancel.Dock = DockStyle.Bottom;
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Text = "Cancel";
			buttonCancel.Click += new EventHandler(buttonCancel_Click);
			// 
			// CustomerEntry
			// 
			this.CancelButton = buttonCancel;
			this.ClientSize = new Size(1000, 700);
			this.Controls.Add(panelGroups);
			this.Controls.Add(buttonUpload);
			this.Controls.Add(buttonCancel);
			this.Name = "CustomerEntry";
			this.Text = "Customer Entry";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Wraps a two-column table in an auto-sizing captioned box and appends the box to
		/// panelGroups, so boxes appear in call order; the table is returned for field or picture
		/// to fill.
		/// </summary>
		private TableLayoutPanel group(string caption)
		{
			GroupBox box = new GroupBox();
			box.AutoSize = true;
			box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			box.Text = caption;
			TableLayoutPanel table = new TableLayoutPanel();
			table.AutoSize = true;
			table.ColumnCount = 2;
			table.Location = new Point(6, 18);
			box.Controls.Add(table);
			panelGroups.Controls.Add(box);
			return table;
		}

		/// <summary>
		/// Because the table fills its cells row by row, the label added first lands in column 0
		/// and its control beside it in column 1. The control is returned with its own type, so
		/// callers can keep it in a typed field.
		/// </summary>
		private static T field<T>(TableLayoutPanel table, string caption, T control) where T : Control
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Text = caption;
			control.Width = 180;
			table.Controls.Add(label);
			table.Controls.Add(control);
			return control;
		}

		/// <summary>
		/// DisplayMember "Name" makes each service object show its Name; DropDownList allows no
		/// typed text, so SelectedItem is always one of the added objects or null.
		/// </summary>
		private static ComboBox list()
		{
			ComboBox combo = new ComboBox();
			combo.DisplayMember = "Name";
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			return combo;
		}

		private static PictureBox picture(TableLayoutPanel table)
		{
			PictureBox picture = new PictureBox();
			picture.Size = new Size(320, 204);
			picture.SizeMode = PictureBoxSizeMode.Zoom;
			table.Controls.Add(picture);
			return picture;
		}

		/// <summary>
		/// Stores the dealer id, service and full model list, then appends the lists' items; items
		/// are added, not replaced, so a second call lists each entry twice.
		/// </summary>
		public void SetInfo(string dealerId, LicenseScannerService service, State[] states, Title[] titles, VehicleMake[] makes, VehicleModel[] models, SalesPerson[] salespeople, SalesPerson[] deskmanagers, Location[] locations)
		{
			this.dealerId = dealerId;
			this.service = service;
			this.models = models;
			comboBuyerTitle.Items.AddRange(titles);
			comboCoBuyerTitle.Items.AddRange(titles);
			comboState.Items.AddRange(states);
			comboDesiredMake.Items.AddRange(makes);
			comboSalesperson.Items.AddRange(salespeople);
			comboDeskManager.Items.AddRange(deskmanagers);
			comboLocation.Items.AddRange(locations);
		}

		private void comboDesiredMake_SelectedIndexChanged(object sender, EventArgs e)
		{
			VehicleMake make = (VehicleMake)comboDesiredMake.SelectedItem;
			comboDesiredModel.Items.Clear();
			// Clear also drops the chosen model. With a make whose MakeId is 5, only models with
			// MakeId 5 are offered; with no make chosen the list stays empty.
			comboDesiredModel.Items.AddRange(models.Where(m => make != null && m.MakeId == make.MakeId).ToArray());
		}

		/// <summary>The id of the item chosen in a list, "" when none is.</summary>
		private static string selectedId<T>(ComboBox combo, Func<T, int> id) where T : class
		{
			// The as cast yields null for an item of another type, which also gives ""; a chosen
			// Title with TitleId 4 gives "4".
			T item = combo.SelectedItem as T;
			return item == null ? "" : id(item).ToString();
		}

		private void buttonUpload_Click(object sender, EventArgs e)
		{
			// customerId stays 0 when the call throws, so the check below treats an exception and
			// a result of 0 or less from the service alike as failure.
			int customerId = 0;
			string error = "";
			try
			{
				// The second argument is an empty string, and each list choice goes as its id in
				// text, or "" when nothing is chosen; the text fields go as typed.
				customerId = service.UploadLicensesByVIN(dealerId, "",
					selectedId<Title>(comboBuyerTitle, t => t.TitleId), BuyerFirstName, BuyerMiddleName, BuyerLastName,
					selectedId<Title>(comboCoBuyerTitle, t => t.TitleId), CoBuyerFirstName, CoBuyerMiddleName, CoBuyerLastName,
					MailingAddress, City, State, Zip, textHomePhone.Text, textWorkPhone.Text, textMobilePhone.Text, textEmail.Text,
					BuyerLicense, BuyerBirthDate, CobuyerLicense, CobuyerBirthDate,
					selectedId<SalesPerson>(comboSalesperson, s => s.SalesPersonId), textLeadType.Text, textStatus.Text, textAdSource.Text,
					selectedId<SalesPerson>(comboDeskManager, s => s.SalesPersonId), selectedId<Location>(comboLocation, l => l.LocationId),
					textComments.Text, textDesiredStockNumber.Text, textDesiredVIN.Text, textDesiredType.Text, textDesiredYear.Text,
					selectedId<VehicleMake>(comboDesiredMake, m => m.MakeId), selectedId<VehicleModel>(comboDesiredModel, m => m.ModelId),
					textTradeVIN.Text, textTradeYear.Text, textTradeMake.Text, textTradeModel.Text, BuyerImage, CoBuyerImage);
			}
			catch (Exception ex)
			{
				error = "\n" + ex.Message;
			}
			if (customerId <= 0)
			{
				MessageBox.Show(this, "The upload of the customer to PowerSales failed. Please check the customer and try again." + error, "Upload Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// On success, when ScannerForm.AaXchange is set, an aaXchangeData form is opened with
			// the new customer id before this form closes.
			if (ScannerForm.AaXchange)
			{
				new aaXchangeData(customerId).Show();
			}
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private static Image toImage(byte[] bytes)
		{
			// Null clears the picture. The stream is left open, as Image.FromStream needs it for
			// the life of the image, and bytes that are not an image make it throw
			// ArgumentException.
			return bytes == null ? null : Image.FromStream(new MemoryStream(bytes));
		}

		public byte[] BuyerImage
		{
			get { return buyerImage; }
			set
			{
				buyerImage = value;
				pictureBuyer.Image = toImage(value);
			}
		}

		public byte[] CoBuyerImage
		{
			get { return coBuyerImage; }
			set
			{
				coBuyerImage = value;
				pictureCoBuyer.Image = toImage(value);
			}
		}

		/// <summary>The abbreviation of the chosen state; setting it chooses that state.</summary>
		public string State
		{
			get
			{
				PowerSales.State state = comboState.SelectedItem as PowerSales.State;
				return state == null ? "" : state.Abbreviation;
			}
			set
			{
				// Matching ignores case, so "tx" selects an item with Abbreviation "TX"; no match,
				// or no items because SetInfo has not run, clears the selection.
				comboState.SelectedItem = comboState.Items.Cast<PowerSales.State>().FirstOrDefault(s => string.Equals(s.Abbreviation, value, StringComparison.OrdinalIgnoreCase));
			}
		}

		/// <summary>
		/// This and the properties below read and write their text boxes directly, with no trimming
		/// or checks, so names, license numbers and birth dates are uploaded as typed.
		/// </summary>
		public string BuyerFirstName
		{
			get { return textBuyerFirstName.Text; }
			set { textBuyerFirstName.Text = value; }
		}

		public string BuyerMiddleName
		{
			get { return textBuyerMiddleName.Text; }
			set { textBuyerMiddleName.Text = value; }
		}

		public string BuyerLastName
		{
			get { return textBuyerLastName.Text; }
			set { textBuyerLastName.Text = value; }
		}

		public string MailingAddress
		{
			get { return textMailingAddress.Text; }
			set { textMailingAddress.Text = value; }
		}

		public string City
		{
			get { return textCity.Text; }
			set { textCity.Text = value; }
		}

		public string Zip
		{
			get { return textZip.Text; }
			set { textZip.Text = value; }
		}

		public string BuyerLicense
		{
			get { return textBuyerLicense.Text; }
			set { textBuyerLicense.Text = value; }
		}

		public string BuyerBirthDate
		{
			get { return textBuyerBirthDate.Text; }
			set { textBuyerBirthDate.Text = value; }
		}

		public string CoBuyerFirstName
		{
			get { return textCoBuyerFirstName.Text; }
			set { textCoBuyerFirstName.Text = value; }
		}

		public string CoBuyerMiddleName
		{
			get { return textCoBuyerMiddleName.Text; }
			set { textCoBuyerMiddleName.Text = value; }
		}

		public string CoBuyerLastName
		{
			get { return textCoBuyerLastName.Text; }
			set { textCoBuyerLastName.Text = value; }
		}

		public string CobuyerLicense
		{
			get { return textCobuyerLicense.Text; }
			set { textCobuyerLicense.Text = value; }
		}

		public string CobuyerBirthDate
		{
			get { return textCobuyerBirthDate.Text; }
			set { textCobuyerBirthDate.Text = value; }
		}
	}
}
